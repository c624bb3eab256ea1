/*
 * Describes one data cell in an ExcelRowRecord: its value, how far it merges across columns and
 * rows, and its background color.
 */
using Microsoft.Office.Interop.Excel;
using System.Drawing;

namespace belbelix.ExcelUtil.Model
{
    /// <summary>
    /// 行字段显示定义
    /// </summary>
    public class RowField
    {
        /// <summary>
        /// Must be non-null when written, because its runtime type is checked to pick the cell
        /// format.
        /// </summary>
        private object _fieldValue;
        /// <summary>
        /// MergeCols defaults to 1 and MergeRows to 0; both mean a single cell unless above 1.
        /// MergeCols also feeds the sheet width when no header exists, where 0 counts as no column.
        /// </summary>
        private int _mergeCols = 1;
        private int _mergeRows;
        private XlHAlign _HAlign;//字段对齐方式
        private XlVAlign _VAlign;//字段垂直居中
        private int _backGroundColor;
        private int _foreGroundColor;
        /// <summary>
        /// Always painted as the cell's interior color, so the default keeps data cells white.
        /// </summary>
        private Color _bgColor = Color.White;
        /// <summary>
        /// 值
        /// </summary>
        public object FieldValue
        {
            get { return _fieldValue; }
            set { _fieldValue = value; }
        }
        /// <summary>
        /// 合并列数
        /// </summary>
        public int MergeCols
        {
            get { return _mergeCols; }
            set { _mergeCols = value; }
        }
        /// <summary>
        /// 合并行数
        /// </summary>
        public int MergeRows
        {
            get { return _mergeRows; }
            set { _mergeRows = value; }
        }
        /// <summary>
        /// 字段对齐方式
        /// </summary>
        public XlHAlign HAlign
        {
            get { return _HAlign; }
            set { _HAlign = value; }
        }
        /// <summary>
        /// 字段垂直居中
        /// </summary>
        public XlVAlign VAlign
        {
            get { return _VAlign; }
            set { _VAlign = value; }
        }
        /// <summary>
        /// 工作表背景色
        /// </summary>
        public int BackGroundColor
        {
            get { return _backGroundColor; }
            set { _backGroundColor = value; }
        }
        /// <summary>
        /// 工作表前景色
        /// </summary>
        public int ForeGroundColor
        {
            get { return _foreGroundColor; }
            set { _foreGroundColor = value; }
        }
        /// <summary>
        /// 背景色
        /// </summary>
        public Color BgColor
        {
            get { return _bgColor; }
            set { _bgColor = value; }
        }
    }
}
