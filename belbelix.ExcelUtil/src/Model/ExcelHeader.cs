/*
 * Holds the shared settings of a sheet header and leaves the writing to subclasses. setHeader puts
 * the header into a worksheet and returns the first data row, and GetColumnsCount gives the
 * header's width. The base class only stores values through plain getters and setters and never
 * checks them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Interop.Excel;

namespace belbelix.ExcelUtil.Model
{
    /// <summary>
    /// Excel表头基类：子类把表头写入工作表（setHeader），并给出表头的列数。
    /// </summary>
    public abstract class ExcelHeader
    {
        /// <summary>
        /// Defaults to 1 because Excel rows count from 1, so by default the header starts on the
        /// sheet's first row.
        /// </summary>
        private int startRowIndex = 1;
        private int rowHeight = 20;
        private bool isBold = false;
        private bool isWrap = false;
        private Color backGroundColor = Color.White;
        /// <summary>
        /// Untyped IList: each item is meant to be one row's IList&lt;HeaderField&gt;, but nothing
        /// checks this, so a wrong item shows up only when a subclass casts it.
        /// </summary>
        private IList headerRowList;
        /// <summary>
        /// Both lists start null and the base class never fills them; a subclass that reads one
        /// must cope with it being unset.
        /// </summary>
        private IList<HeaderField> headerContentList;

        /// <summary>
        /// 写入表头，返回表头下第一个数据行的行号
        /// </summary>
        public abstract int setHeader(_Worksheet sheet);

        /// <summary>
        /// 表头列数
        /// </summary>
        public abstract int GetColumnsCount();

        /// <summary>
        /// 表头起始行（从1开始）
        /// </summary>
        public int StartRowIndex
        {
            get { return startRowIndex; }
            // No range check: any int is stored as given, though Excel rows start at 1.
            set { startRowIndex = value; }
        }
        /// <summary>
        /// 行高
        /// </summary>
        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; }
        }
        /// <summary>
        /// 是否加粗
        /// </summary>
        public bool IsBold
        {
            get { return isBold; }
            set { isBold = value; }
        }
        /// <summary>
        /// 是否换行
        /// </summary>
        public bool IsWrap
        {
            get { return isWrap; }
            set { isWrap = value; }
        }
        /// <summary>
        /// 表头背景颜色
        /// </summary>
        public Color BackGroundColor
        {
            get { return backGroundColor; }
            set { backGroundColor = value; }
        }
        /// <summary>
        /// 多行表头：每一项是一行的 IList&lt;HeaderField&gt;
        /// </summary>
        public IList HeaderRowList
        {
            get { return headerRowList; }
            set { headerRowList = value; }
        }
        /// <summary>
        /// 单行表头
        /// </summary>
        public IList<HeaderField> HeaderContentList
        {
            get { return headerContentList; }
            set { headerContentList = value; }
        }
    }
}
