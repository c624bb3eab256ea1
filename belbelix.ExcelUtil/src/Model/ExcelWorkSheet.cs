/*
 * Assembles one worksheet from a model: an optional picture at the top, an optional title, an
 * optional header, then the data records, after which it names the sheet and frames the block with
 * borders. GetBuildedSheet inserts the picture first, lets the header write from the computed
 * start row and return the first record row, and writes the title only after the width is known
 * because the title is centered across it. The overload taking a ToolStripProgressBar does the
 * same and advances the bar after the header and after each record. Records use the same
 * merged-cell bookkeeping as the header.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace belbelix.ExcelUtil.Model
{
    public class ExcelWorkSheet
    {
        private ExcelPicture _picTure;
        private Title _SheetTitle = null;
        private bool _isFit = false;
        private ExcelHeader _excelHeader;

        /// <summary>
        /// Records are written in order, one sheet row each from the first row after the header;
        /// null skips the record, naming and border steps.
        /// </summary>
        private IList<ExcelRowRecord> _rowRecordList;
        private string _sheetName;
        /// <summary>
        /// Sheet中图片
        /// </summary>
        public ExcelPicture SheetPicture
        {
            get { return _picTure; }
            set
            {
                _picTure = value;
            }
        }
        /// <summary>
        /// Sheet页标题
        /// </summary>
        public Title SheetTitle
        {
            get { return _SheetTitle; }
            set
            {
                _SheetTitle = value;
            }
        }

        /// <summary>
        /// 自动调整列宽
        /// </summary>
        public bool IsFit
        {
            get { return _isFit; }
            set { _isFit = value; }
        }
        /// <summary>
        /// 工作表头
        /// </summary>
        public ExcelHeader ExcelHeader
        {
            get { return _excelHeader; }
            set { _excelHeader = value; }
        }
        /// <summary>
        /// 工作表记录列表
        /// </summary>
        public IList<ExcelRowRecord> RowRecordList
        {
            get { return _rowRecordList; }
            set { _rowRecordList = value; }
        }
        /// <summary>
        /// 工作表Sheet名称
        /// </summary>
        public string SheetName
        {
            get { return _sheetName; }
            set { _sheetName = value; }
        }



        /// <summary>
        /// Returns the same sheet object it writes into. SheetName must be set whenever
        /// RowRecordList is, since its Length is read.
        /// </summary>
        public _Worksheet GetBuildedSheet(_Worksheet sheet)
        {
            // With a title and no picture the title is row 1 and the frame starts at row 2; with
            // both, the title itself is row 2 and falls inside the frame.
            int WorkSheetStartRowIndex = 1;
            if (_SheetTitle != null) WorkSheetStartRowIndex = 2;

            // Layout: picture and title give title row 2 and start row 3; title alone gives title
            // row 1 and start 2; picture alone gives start 2; neither gives start 1.
            int startRow = 2;
            if (_picTure != null)
            {
                startRow = 3;
                InsertPicture(sheet);//插入图片
            }
            // Without a title, header or data starts in row 1, or in row 2 below a picture.
            if (_SheetTitle == null) { startRow = _picTure != null ? 2 : 1; }

            // Width used for the title and borders; stays 1 unless a header or the first record
            // gives another value.
            int columnsCount = 1;


            if (_excelHeader != null)
            {
                // setHeader writes from this row and returns the row just below the header, which
                // becomes the first record row.
                _excelHeader.StartRowIndex = startRow;
                startRow = _excelHeader.setHeader(sheet);
                columnsCount = _excelHeader.GetColumnsCount();
            }
            else//取记录字段个数
            {
                if (_rowRecordList != null && _rowRecordList.Count > 0)
                {
                    // Without a header the width comes from the first record only.
                    ExcelRowRecord curRecord = _rowRecordList[0];
                    // Example: first-record MergeCols 1, 2, 1 give 1 + 4 = 5, and the decrement
                    // below yields 4; fields with MergeCols 0 add nothing, and no records leave
                    // the width at 1.
                    for (int i = 0; i < curRecord.RowFieldList.Count; i++)
                    {
                        RowField locField = curRecord.RowFieldList[i];
                        if (locField.MergeCols > 0)
                        {
                            columnsCount += locField.MergeCols;
                        }
                    }
                }
                if (columnsCount > 1) columnsCount--;
            }
            if (_SheetTitle != null)
            {
                // Runs after the width is known, since the title is centered over columns 1 to
                // columnsCount.
                CreateWorkSheetTitle(columnsCount, sheet);//创建Excel标题
            }
            if (_rowRecordList != null)
            {
                CreateWorkSheetRecord(startRow, sheet);//创建Excel记录
                // Excel limits sheet names to 31 characters, so longer names are cut to that
                // length.
                sheet.Name = (_sheetName.Length > 31 ? _sheetName.Substring(0, 31) : _sheetName);
                // Every range below runs from WorkSheetStartRowIndex to row startRow +
                // RowRecordList.Count: startRow 3 with 5 records gives rows 1 or 2 through 8,
                // across columns 1 to columnsCount.
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Select();
                if (IsFit)
                {
                    sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Columns.AutoFit();
                }
                // A line style is set on every border in the block, then each outer edge is
                // thickened on its own.
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Borders.LineStyle = 1;
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[startRow + RowRecordList.Count, 1]).Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlThick;
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[WorkSheetStartRowIndex, columnsCount]).Borders[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlThick;
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, columnsCount], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlThick;
                sheet.get_Range(sheet.Cells[startRow + RowRecordList.Count, 1], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThick;
            }
            return sheet;
        }
        /// <summary>
        /// Same steps as the overload without a bar, plus progress: each step adds pb.Maximum / 2 /
        /// (records + 1) with integer division, once after the header and once per record.
        /// </summary>
        public _Worksheet GetBuildedSheet(_Worksheet sheet, ToolStripProgressBar pb)
        {
            int WorkSheetStartRowIndex = 1;
            if (_SheetTitle != null) WorkSheetStartRowIndex = 2;

            int startRow = 2;
            if (_picTure != null)
            {
                startRow = 3;
                InsertPicture(sheet);//插入图片
            }
            if (_SheetTitle == null) { startRow = _picTure != null ? 2 : 1; }

            int columnsCount = 1;


            if (_excelHeader != null)
            {
                _excelHeader.StartRowIndex = startRow;
                startRow = _excelHeader.setHeader(sheet);
                // Reads _rowRecordList.Count, so this overload needs a non-null record list
                // whenever a header is set. Maximum 100 with 9 records adds 100 / 2 / 10 = 5 per
                // step, about half the bar in all; setting Value beyond Maximum throws.
                pb.Value += pb.Maximum / 2 / (_rowRecordList.Count + 1);
                columnsCount = _excelHeader.GetColumnsCount();
            }
            else//取记录字段个数
            {
                if (_rowRecordList != null && _rowRecordList.Count > 0)
                {
                    ExcelRowRecord curRecord = _rowRecordList[0];
                    for (int i = 0; i < curRecord.RowFieldList.Count; i++)
                    {
                        RowField locField = curRecord.RowFieldList[i];
                        if (locField.MergeCols > 0)
                        {
                            columnsCount += locField.MergeCols;
                        }
                    }
                }
                if (columnsCount > 1) columnsCount--;
            }
            if (_SheetTitle != null)
            {
                CreateWorkSheetTitle(columnsCount, sheet);//创建Excel标题
            }
            if (_rowRecordList != null)
            {
                CreateWorkSheetRecord(startRow, sheet, pb);//创建Excel记录
                sheet.Name = (_sheetName.Length > 31 ? _sheetName.Substring(0, 31) : _sheetName);
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Select();
                if (IsFit)
                {
                    sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Columns.AutoFit();
                }
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Borders.LineStyle = 1;
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[startRow + RowRecordList.Count, 1]).Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlThick;
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, 1], sheet.Cells[WorkSheetStartRowIndex, columnsCount]).Borders[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlThick;
                sheet.get_Range(sheet.Cells[WorkSheetStartRowIndex, columnsCount], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlThick;
                sheet.get_Range(sheet.Cells[startRow + RowRecordList.Count, 1], sheet.Cells[startRow + RowRecordList.Count, columnsCount]).Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThick;
            }
            return sheet;
        }



        /// <summary>
        /// 创建标题
        /// </summary>
        /// <param name="sheet"></param>
        private void CreateWorkSheetTitle(int columns, _Worksheet sheet)
        {
            // The title row sits just under the picture when there is one.
            int titlerow = _picTure != null ? 2 : 1;
            sheet.Cells[titlerow, 1] = SheetTitle.SheetTitle;
            sheet.get_Range(sheet.Cells[titlerow, 1], sheet.Cells[titlerow, 1]).Font.Bold = SheetTitle.Bold;
            sheet.get_Range(sheet.Cells[titlerow, 1], sheet.Cells[titlerow, 1]).Font.Size = SheetTitle.FontSize;
            sheet.get_Range(sheet.Cells[titlerow, 1], sheet.Cells[titlerow, 1]).RowHeight = SheetTitle.RowHeight;
            // CenterAcrossSelection centers the text over columns 1 to columns without merging the
            // cells.
            sheet.get_Range(sheet.Cells[titlerow, 1], sheet.Cells[titlerow, columns]).HorizontalAlignment = XlHAlign.xlHAlignCenterAcrossSelection;
        }
        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="sheet"></param>
        private void InsertPicture(_Worksheet sheet)
        {
            // Selecting A1 makes it the active cell, where Pictures.Insert places its picture;
            // A1's Left and Top position the sized picture.
            Range locRange = sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[1, 1]);
            locRange.Select();
            //图片位置
            float Left = Convert.ToSingle(locRange.Left);
            float Top = Convert.ToSingle(locRange.Top);
            float ImageHeight = 0, ImageWidth2 = 0;
            if (_picTure.Width > 0) ImageWidth2 = _picTure.Width;
            if (_picTure.Height > 0) ImageHeight = _picTure.Height;
            if (ImageWidth2 > 0 && ImageHeight > 0)
            {
                // Embeds the file rather than linking it (LinkToFile false, SaveWithDocument true)
                // at the given size, and makes row 1 as tall as the picture so the next rows start
                // beneath it.
                sheet.Shapes.AddPicture(_picTure.PicturePath, MsoTriState.msoFalse, MsoTriState.msoTrue, Left, Top, ImageWidth2, ImageHeight);
                locRange.RowHeight = ImageHeight;
            }
            else
            {
                // Without both sizes the picture is inserted at its natural size and row 1 takes
                // the Pictures collection's Height.
                Pictures pics = (Pictures)sheet.Pictures(System.Reflection.Missing.Value);
                pics.Insert(_picTure.PicturePath, System.Reflection.Missing.Value);
                locRange.RowHeight = pics.Height;
            }
        }
        /// <summary>
        /// 创建表格记录（0行）
        /// </summary>
        /// <param name="_startRows"></param>
        /// <param name="_sheet"></param>
        private void CreateWorkSheetRecord(int _startRows, _Worksheet _sheet)
        {
            try
            {
                // Row-spanning cells from earlier records, kept across the whole loop so a merge
                // started in one record shifts fields in later ones.
                IList<RowSpanFlag> ListRowSpanFlag = new List<RowSpanFlag>();
                for (int i = 0; i < _rowRecordList.Count; i++)
                {
                    // curcols is the next free column when no merges from above apply; locSpan
                    // adds the extra columns of earlier fields in this record (MergeCols - 1
                    // each).
                    int rowIndex = 0, curcols = 1, currowcount = 1;
                    int locSpan = 0;
                    ExcelRowRecord curRecord = _rowRecordList[i];//行记录
                    for (int j = 0; j < curRecord.RowFieldList.Count; j++)////每列设置背景色
                    {
                        // FieldValue must not be null; dates become yyyy-MM-dd text and strings
                        // get a leading apostrophe so Excel keeps them as text.
                        RowField locfield = curRecord.RowFieldList[j];
                        rowIndex = _startRows + i;//写入Excel列行索引号
                        // The first record is laid out strictly left to right; later records look
                        // up their column in ListRowSpanFlag once it holds any flag.
                        if (i == 0)//首行
                        {
                            currowcount = curcols;
                        }
                        else//顺推坐标
                        {
                            if (ListRowSpanFlag.Count > 0)////Excel右侧要写入列行索引号
                            {
                                // Example: record 0 at row 3 has A with MergeRows 2 at column 1,
                                // then B and C. Record 1 at row 4 has D and E: D starts at 1 and
                                // is pushed to 2 past A, and E starts at 2 and is pushed to 3.
                                currowcount = RowSpanFlag.GetFiledColIndex(ListRowSpanFlag, j + 1 + locSpan, rowIndex);
                                if (locfield.MergeCols > 0) locSpan = locSpan + locfield.MergeCols - 1;
                            }
                            else
                            {
                                currowcount = curcols;
                            }
                        }
                        // 写入Excel
                        if (locfield.FieldValue.GetType() == System.Type.GetType("System.DateTime"))
                        {
                            // 每列设置,日期类型格式
                            _sheet.Cells[_startRows + i, currowcount] = (Convert.ToDateTime(locfield.FieldValue)).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            if (locfield.FieldValue.GetType() == System.Type.GetType("System.String"))
                            {
                                _sheet.Cells[_startRows + i, currowcount] = "'" + locfield.FieldValue.ToString();
                            }
                            else
                            {
                                _sheet.Cells[_startRows + i, currowcount] = locfield.FieldValue.ToString();
                            }
                        }
                        // MergeCols or MergeRows of 0 or 1 keep the range to one cell; the range
                        // gets the field's BgColor, white by default, plus the record's font size
                        // and bold setting.
                        Range locRange = _sheet.get_Range(_sheet.Cells[_startRows + i, currowcount], _sheet.Cells[(locfield.MergeRows > 1 ? rowIndex + locfield.MergeRows - 1 : rowIndex), (locfield.MergeCols > 1 ? currowcount + locfield.MergeCols - 1 : currowcount)]);//取得背景色对应Range
                        locRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(locfield.BgColor);
                        locRange.Font.Size = curRecord.FontSize;
                        if (locfield.MergeCols > 1 || locfield.MergeRows > 1)
                        {
                            // Merged blocks are left-aligned; single cells keep Excel's default
                            // alignment.
                            locRange.Merge(false);//合并
                            locRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        }
                        locRange.Font.Bold = curRecord.IsBold;//粗体
                        /*合并单元格*/
                        if (locfield.MergeRows > 1)
                        {
                            // Only fields spanning more than one row are recorded; the flag's
                            // ColumnSpan stays 0, so GetFiledColIndex skips it by one column.
                            RowSpanFlag locRowSpan = new RowSpanFlag();
                            locRowSpan.ColumnIndex = currowcount;
                            locRowSpan.RowIndex = rowIndex;
                            locRowSpan.RowSpan = locfield.MergeRows;
                            ListRowSpanFlag.Add(locRowSpan);
                        }
                        // A MergeCols of 0 still advances by one column.
                        curcols = locfield.MergeCols > 0 ? currowcount + locfield.MergeCols : currowcount + 1;
                    }
                    _sheet.get_Range(_sheet.Cells[_startRows, 1], _sheet.Cells[_startRows, 1]).RowHeight = curRecord.RowHeight;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 创建表格记录（进度）
        /// </summary>
        /// <param name="_startRows"></param>
        /// <param name="_sheet"></param>
        private void CreateWorkSheetRecord(int _startRows, _Worksheet _sheet, ToolStripProgressBar pb)
        {
            try
            {
                // Same placement as the overload without a bar; the only addition is the progress
                // step after each record.
                IList<RowSpanFlag> ListRowSpanFlag = new List<RowSpanFlag>();
                for (int i = 0; i < _rowRecordList.Count; i++)
                {
                    int rowIndex = 0, curcols = 1, currowcount = 1;
                    int locSpan = 0;
                    ExcelRowRecord curRecord = _rowRecordList[i];//行记录
                    for (int j = 0; j < curRecord.RowFieldList.Count; j++)////每列设置背景色
                    {
                        RowField locfield = curRecord.RowFieldList[j];
                        rowIndex = _startRows + i;//写入Excel列行索引号
                        if (i == 0)//首行
                        {
                            currowcount = curcols;
                        }
                        else//顺推坐标
                        {
                            if (ListRowSpanFlag.Count > 0)////Excel右侧要写入列行索引号
                            {
                                currowcount = RowSpanFlag.GetFiledColIndex(ListRowSpanFlag, j + 1 + locSpan, rowIndex);
                                if (locfield.MergeCols > 0) locSpan = locSpan + locfield.MergeCols - 1;
                            }
                            else
                            {
                                currowcount = curcols;
                            }
                        }
                        // 写入Excel
                        if (locfield.FieldValue.GetType() == System.Type.GetType("System.DateTime"))
                        {
                            // 每列设置,日期类型格式
                            _sheet.Cells[_startRows + i, currowcount] = (Convert.ToDateTime(locfield.FieldValue)).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            if (locfield.FieldValue.GetType() == System.Type.GetType("System.String"))
                            {
                                _sheet.Cells[_startRows + i, currowcount] = "'" + locfield.FieldValue.ToString();
                            }
                            else
                            {
                                _sheet.Cells[_startRows + i, currowcount] = locfield.FieldValue.ToString();
                            }
                        }
                        Range locRange = _sheet.get_Range(_sheet.Cells[_startRows + i, currowcount], _sheet.Cells[(locfield.MergeRows > 1 ? rowIndex + locfield.MergeRows - 1 : rowIndex), (locfield.MergeCols > 1 ? currowcount + locfield.MergeCols - 1 : currowcount)]);//取得背景色对应Range
                        locRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(locfield.BgColor);
                        locRange.Font.Size = curRecord.FontSize;
                        if (locfield.MergeCols > 1 || locfield.MergeRows > 1)
                        {
                            locRange.Merge(false);//合并
                            locRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        }
                        locRange.Font.Bold = curRecord.IsBold;//粗体
                        /*合并单元格*/
                        if (locfield.MergeRows > 1)
                        {
                            RowSpanFlag locRowSpan = new RowSpanFlag();
                            locRowSpan.ColumnIndex = currowcount;
                            locRowSpan.RowIndex = rowIndex;
                            locRowSpan.RowSpan = locfield.MergeRows;
                            ListRowSpanFlag.Add(locRowSpan);
                        }
                        curcols = locfield.MergeCols > 0 ? currowcount + locfield.MergeCols : currowcount + 1;
                    }
                    _sheet.get_Range(_sheet.Cells[_startRows, 1], _sheet.Cells[_startRows, 1]).RowHeight = curRecord.RowHeight;
                    // Integer division makes the step 0 once records + 1 exceeds half of Maximum:
                    // Maximum 100 with 60 records gives 50 / 61 = 0.
                    pb.Value += pb.Maximum / 2 / (_rowRecordList.Count + 1);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
