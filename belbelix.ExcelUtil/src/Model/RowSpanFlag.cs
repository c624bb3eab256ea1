/*
 * Records a cell that spans rows, and computes where a field of a later row must go so it does not
 * land inside such a cell.
 */
using System.Collections.Generic;

namespace belbelix.ExcelUtil.Model
{
    /// <summary>
    /// 缓存上行合并单元格选项
    /// </summary>
    public class RowSpanFlag
    {
        private int _columnIndex;
        private int _columnSpan;
        private int _rowSpan;
        private int _rowIndex;
        /// <summary>
        /// 列索引
        /// </summary>
        public int ColumnIndex
        {
            get { return _columnIndex; }
            set { _columnIndex = value; }
        }
        /// <summary>
        /// 列合并数
        /// </summary>
        public int ColumnSpan
        {
            get { return _columnSpan; }
            set { _columnSpan = value; }
        }
        /// <summary>
        /// 行合并数
        /// </summary>
        public int RowSpan
        {
            get { return _rowSpan; }
            set { _rowSpan = value; }
        }
        /// <summary>
        /// 行索引
        /// </summary>
        public int RowIndex
        {
            get { return _rowIndex; }
            set { _rowIndex = value; }
        }
        /// <summary>
        /// 计算合并单元格实际列索引
        /// </summary>
        /// <param name="_rowspans">合并单元格列标记</param>
        /// <param name="startColIndex">开始列索引（首列）</param>
        /// <param name="rowIndex">开始行索引</param>
        /// <returns>写入记录单元格列索引</returns>
        public static int GetFiledColIndex(IList<RowSpanFlag> _rowspans, int startColIndex, int rowIndex)
        {
            // Walks the flags in list order; each flag whose block began on an earlier row, still
            // reaches rowIndex and sits at or left of the current column pushes the column right
            // by its ColumnSpan, or by 1 when that is 0. As the column grows, a later flag further
            // right can then apply too. An empty list returns startColIndex.
            int locColIndex = startColIndex;
            for (int i = 0; i < _rowspans.Count; i++)
            {
                RowSpanFlag locRf = _rowspans[i];

                // Last row covered: RowIndex 3 with RowSpan 2 covers rows 3 and 4.
                int locRowSpanIndex = locRf.RowSpan - 1 + locRf.RowIndex;// 上行合并的行退标
                if (locRowSpanIndex >= rowIndex && locRf.RowIndex < rowIndex && locRf.ColumnIndex <= locColIndex)//行合并有效
                {
                    locColIndex = locRf.ColumnSpan > 0 ? locColIndex + locRf.ColumnSpan : locColIndex + 1;
                }
            }
            return locColIndex;
        }
    }
}
