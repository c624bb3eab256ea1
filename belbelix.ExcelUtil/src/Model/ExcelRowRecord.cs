/*
 * Describes one data row for ExcelWorkSheet: its fields in left-to-right order plus row-wide
 * formatting. The record writer applies FontSize and IsBold to every field cell of the row and
 * takes values and merge spans from RowFieldList.
 */
using System.Collections.Generic;

namespace belbelix.ExcelUtil.Model
{
    /// <summary>
    /// 工作表某行记录
    /// </summary>
    public class ExcelRowRecord
    {
        private bool _isWrap = true;
        private int _startRowIndex;
        private bool _isBold = false;
        /// <summary>
        /// The default of 9 matches the font size used for header cells.
        /// </summary>
        private int _fontSize = 9;
        private double _rowHeight;
        /// <summary>
        /// Must be non-null when the record is written, as its Count is read; the first record's
        /// fields also set the sheet width when no header exists.
        /// </summary>
        private IList<RowField> _rowFieldList;
        private System.Drawing.Color _backGroundColor;

        /// <summary>
        /// 是否自动换行(默认为true)
        /// </summary>
        public bool IsWrap
        {
            get { return _isWrap; }
            set { _isWrap = value; }
        }
        /// <summary>
        /// 工作表开始行
        /// </summary>
        public int StartRowIndex
        {
            get { return _startRowIndex; }
            set { _startRowIndex = value; }
        }

        /// <summary>
        /// 是否加粗
        /// </summary>
        public bool IsBold
        {
            get { return _isBold; }
            set { _isBold = value; }
        }
        /// <summary>
        /// 字体大小
        /// </summary>
        public int FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        /// <summary>
        /// 行高
        /// </summary>
        public double RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; }
        }
        /// <summary>
        /// 行字段显示列表
        /// </summary>
        public IList<RowField> RowFieldList
        {
            get { return _rowFieldList; }
            set { _rowFieldList = value; }
        }
        /// <summary>
        /// 背景色
        /// </summary>
        public System.Drawing.Color BackGroundColor
        {
            get { return _backGroundColor; }
            set { _backGroundColor = value; }
        }
    }
}
