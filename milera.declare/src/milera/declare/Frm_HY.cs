/*
 * Lists industry codes from DM_HYBLL in a grid and preselects the row that matches the code passed
 * in. After OK it returns either the code or the name of the chosen row. OK closes only when a row
 * is selected, and double-clicking a cell acts as OK.
 */
using System;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;

namespace milera.declare
{
    /// <summary>
    /// 行业选择：列出行业代码表（DM_HY）
    /// </summary>
    public class Frm_HY : DevComponents.DotNetBar.Metro.MetroForm
    {
        private readonly string _hydm;
        private readonly int _type;

        /// <param name="hydm">已选的行业代码，打开时选中</param>
        /// <param name="type">1：返回行业名称，其他：返回行业代码</param>
        /// <param name="title">窗口标题，空时为“行业”</param>
        public Frm_HY(string hydm, int type, string title)
        {
            InitializeComponent();
            _hydm = hydm;
            _type = type;
            if (!string.IsNullOrEmpty(title))
                this.Text = title;
        }

        private void Frm_HY_Load(object sender, EventArgs e)
        {
            // Each model returned for the empty condition adds one row of code and name.
            foreach (DM_HY hy in new DM_HYBLL().GetModelList(""))
            {
                int i = grdHY.Rows.Add(hy.hydl_dm, hy.hy_mc);
                // Only a row whose code equals _hydm exactly is selected.
                if (hy.hydl_dm == _hydm)
                    grdHY.Rows[i].Selected = true;
            }
        }

        /// <summary>
        /// 所选的行业
        /// </summary>
        public string GetSelectItem()
        {
            DataGridViewRow row = grdHY.SelectedRows[0];
            // Column 0 holds the code and column 1 the name, so type 1 returns the name and any
            // other type returns the code; a row must be selected.
            return Convert.ToString(row.Cells[_type == 1 ? 1 : 0].Value);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grdHY.SelectedRows.Count > 0)
                this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.grdHY = new System.Windows.Forms.DataGridView();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grdHY)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdHY
            // 
            this.grdHY.AllowUserToAddRows = false;
            this.grdHY.AllowUserToDeleteRows = false;
            this.grdHY.BackgroundColor = System.Drawing.Color.White;
            this.grdHY.Columns.Add("HYDM", "行业代码");
            this.grdHY.Columns.Add("HYMC", "行业名称");
            this.grdHY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHY.MultiSelect = false;
            this.grdHY.Name = "grdHY";
            this.grdHY.ReadOnly = true;
            this.grdHY.RowHeadersVisible = false;
            this.grdHY.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHY.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate { this.btnOK_Click(null, null); });
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(460, 36);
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
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Frm_HY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.Controls.Add(this.grdHY);
            this.Controls.Add(this.panelButtons);
            this.Name = "Frm_HY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "行业";
            this.Load += new System.EventHandler(this.Frm_HY_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdHY)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdHY;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
