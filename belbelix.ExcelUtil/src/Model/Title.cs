/*
 * Holds the text and formatting of a sheet title; ExcelWorkSheet writes SheetTitle into column 1
 * of the title row and applies Bold, FontSize and RowHeight to that cell.
 */
using Microsoft.Office.Interop.Excel;

namespace belbelix.ExcelUtil.Model
{
    public class Title
    {
        private string title = null;
        private bool bold = false;
        /// <summary>
        /// Defaults give 20-point text on a 50-point row, not bold.
        /// </summary>
        private int fontSize = 20;
        private int frontColor = 0;
        private bool _showBorder = false;
        private int rowHeight=50;
        /// <summary>
        /// 工作表标题
        /// </summary>
        public string SheetTitle
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// 是否加粗
        /// </summary>
        public bool Bold
        {
            get { return bold; }
            set { bold = value; }
        }
        /// <summary>
        /// 标题字体大小
        /// </summary>
        public int FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }
        /// <summary>
        /// 标题颜色
        /// </summary>
        public int BackGroundColor
        {
            get { return frontColor; }
            set { frontColor = value; }
        }
        public bool ShowBorder
        {
            get { return _showBorder; }
            set { _showBorder = value; }
        }
        /// <summary>
        /// 行高
        /// </summary>
        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; }
        }
    }
}
