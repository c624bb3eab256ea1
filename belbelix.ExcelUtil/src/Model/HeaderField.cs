/*
 * Describes one header cell: its value, how many rows and columns it covers, and optional
 * background and text colors that CommonExcelHeader applies on the multi-row path.
 */
using Microsoft.Office.Interop.Excel;
using System.Drawing;

namespace belbelix.ExcelUtil.Model
{
    /// <summary>
    /// 表头列
    /// </summary>
    public class HeaderField
    {
        /// <summary>
        /// Both colors default to an empty Color whose Name is "0", which CommonExcelHeader treats
        /// as unset, keeping the header's own background and the default font color.
        /// </summary>
        private Color _bgColor;
        private Color _foreColor;
        /// <summary>
        /// Spans default to 1, a single cell; values above 1 merge the block, and a RowSpan above 1
        /// also pushes fields of later header rows to the right of this column.
        /// </summary>
        private int _columnSpan = 1;
        private int _rowSpan = 1;
        /// <summary>
        /// Must be non-null when the header is written, because its runtime type picks the format:
        /// DateTime, string or any other type.
        /// </summary>
        private object _fieldValue;
        private int _fieldWidth;
        private XlHAlign _HAlign;//字段对齐方式
        private XlVAlign _VAlign;//字段垂直居中
        private int _backGroundColor;
        private int _foreGroundColor;
        /// <summary>
        /// 背景色
        /// </summary>
        public Color BgColor
        {
            get { return _bgColor; }
            set { _bgColor = value; }
        }
        /// <summary>
        /// 前景色
        /// </summary>
        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }
        /// <summary>
        /// 列跨度
        /// </summary>
        public int ColumnSpan
        {
            get { return _columnSpan; }
            set { _columnSpan = value; }
        }
        /// <summary>
        /// 行跨度
        /// </summary>
        public int RowSpan
        {
            get { return _rowSpan; }
            set { _rowSpan = value; }
        }
        /// <summary>
        /// 值
        /// </summary>
        public object FieldValue
        {
            get { return _fieldValue; }
            set { _fieldValue = value; }
        }        /// <summary>
        /// 字段宽度
        /// </summary>
        public int FieldWidth
        {
            get { return _fieldWidth; }
            set { _fieldWidth = value; }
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
    }
}
