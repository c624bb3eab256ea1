/*
 * Ticks the check box in column 0 of a DataGridView row when that row's code or name is among the
 * comma-separated entries in currvalue. Each public action method is run once per row after
 * currvalue is set, and clears the tick on rows that don't match. GLGXAction and GLJYNRActionText
 * match on column 1, and GLGXActionValue matches on column 2.
 */
using System;
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 关联关系、关联交易内容的选择：据单元格当前值（逗号分隔）勾选 Frm_Select 中已选的行
    /// </summary>
    public class GlgxRowPicker
    {
        /// <summary>
        /// 单元格当前值
        /// </summary>
        public string currvalue = string.Empty;

        /// <summary>
        /// 当前值含该行的第 cell 列时勾选该行
        /// </summary>
        protected void Check(DataGridViewRow row, int cell)
        {
            string value = Convert.ToString(row.Cells[cell].Value);
            // Entries are not trimmed, so "01, 03" matches "01" but not "03". An empty cell is
            // never ticked.
            row.Cells[0].Value = value.Length > 0 && Array.IndexOf((currvalue ?? string.Empty).Split(','), value) >= 0;
        }

        /// <summary>
        /// 当前值为代码
        /// </summary>
        public void GLGXAction(DataGridViewRow row)
        {
            Check(row, 1);
        }
    }

    /// <summary>
    /// 当前值为关联关系名称
    /// </summary>
    public class GlgxWithNamesPicker : GlgxRowPicker
    {
        public void GLGXActionValue(DataGridViewRow row)
        {
            Check(row, 2);
        }
    }

    /// <summary>
    /// 关联交易内容，当前值为代码
    /// </summary>
    public class GljynrRowPicker : GlgxRowPicker
    {
        public void GLJYNRActionText(DataGridViewRow row)
        {
            Check(row, 1);
        }
    }

    /// <summary>
    /// 关联交易内容（第10表），当前值为代码
    /// </summary>
    public class GljynrNamesPicker : GljynrRowPicker
    {
    }
}
