/*
 * Shows code-table rows in a grid with a leading tick column, lets the user tick one row or
 * several, and returns the ticked codes or names as comma-joined strings. Data columns come from
 * the first row's table, so the check column sits at index 0 and the table's columns follow in
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 代码选择：列出代码表的记录（第一列为代码，第二列为名称），勾选后确定
    /// </summary>
    public class Frm_Select : DevComponents.DotNetBar.Metro.MetroForm
    {
        private readonly bool multiSelect;

        /// <param name="rows">可选的代码</param>
        /// <param name="initRow">每行加入后调用，据单元格当前值勾选</param>
        /// <param name="multiSelect">可勾选多项</param>
        public Frm_Select(DataRow[] rows, Action<DataGridViewRow> initRow, bool multiSelect)
        {
            this.multiSelect = multiSelect;
            InitializeComponent();
            // With no rows, no data columns are added and the grid holds only the check column.
            if (rows.Length > 0)
            {
                foreach (DataColumn col in rows[0].Table.Columns)
                    grdSelect.Columns.Add(col.ColumnName, col.ColumnName);
            }
            foreach (DataRow row in rows)
            {
                // Each grid row is an unticked flag followed by the DataRow's values; for example,
                // a row ("01","北京") becomes [false,"01","北京"].
                object[] values = new object[row.ItemArray.Length + 1];
                values[0] = false;
                row.ItemArray.CopyTo(values, 1);
                DataGridViewRow gridRow = grdSelect.Rows[grdSelect.Rows.Add(values)];
                // initRow runs after the row is added, so it can set the tick from the row's cell
                // values.
                if (initRow != null)
                    initRow(gridRow);
            }
        }

        /// <summary>
        /// 勾选项的代码，以逗号分隔
        /// </summary>
        public string GetSelectCodes()
        {
            return string.Join(",", Selected(1).ToArray());
        }

        /// <summary>
        /// 勾选项的名称，以逗号分隔
        /// </summary>
        public string GetSelectNames()
        {
            return string.Join(",", Selected(2).ToArray());
        }

        private List<string> Selected(int cell)
        {
            List<string> selectedValues = new List<string>();
            foreach (DataGridViewRow row in grdSelect.Rows)
            {
                // The count check skips rows that have no such cell. Cell 1 is the first table
                // column and cell 2 the second.
                if (Convert.ToBoolean(row.Cells[0].Value) && row.Cells.Count > cell)
                    selectedValues.Add(Convert.ToString(row.Cells[cell].Value));
            }
            return selectedValues;
        }

        private void grdSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0 || e.RowIndex < 0)
                return;
            // The edit is committed first so that the clicked cell's Value holds the new tick
            // state before it is read.
            grdSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // In single-select mode, a new tick clears every other row; unticking a row leaves the
            // others as they are.
            if (!multiSelect && Convert.ToBoolean(grdSelect.Rows[e.RowIndex].Cells[0].Value))
            {
                foreach (DataGridViewRow row in grdSelect.Rows)
                {
                    if (row.Index != e.RowIndex)
                        row.Cells[0].Value = false;
                }
            }
        }

        private void InitializeComponent()
        {
            this.grdSelect = new System.Windows.Forms.DataGridView();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelect)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdSelect
            // 
            this.grdSelect.AllowUserToAddRows = false;
            this.grdSelect.AllowUserToDeleteRows = false;
            this.grdSelect.BackgroundColor = System.Drawing.Color.White;
            this.grdSelect.Columns.Add(this.colCheck);
            this.grdSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelect.Name = "grdSelect";
            this.grdSelect.RowHeadersVisible = false;
            this.grdSelect.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSelect_CellContentClick);
            // 
            // colCheck
            // 
            this.colCheck.HeaderText = "选择";
            this.colCheck.Name = "colCheck";
            this.colCheck.Width = 40;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(560, 36);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // Frm_Select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.grdSelect);
            this.Controls.Add(this.panelButtons);
            this.Name = "Frm_Select";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请选择";
            ((System.ComponentModel.ISupportInitialize)(this.grdSelect)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdSelect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
