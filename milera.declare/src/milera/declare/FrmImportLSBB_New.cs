/*
 * Dialog listing this taxpayer's other saved reports of the same declaration kind, so that one can
 * be chosen as the import source. The caller sets SBZL and SBXXID before showing it. Load fills
 * the grid, and OK overwrites SBXXID with the chosen row's hidden ID.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;

namespace milera.declare
{
    /// <summary>
    /// 导入历史报表：列出本纳税人同一申报种类已保存过的其他报表，选中一张后确定
    /// </summary>
    public class FrmImportLSBB_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 申报种类
        /// </summary>
        public string SBZL = string.Empty;
        /// <summary>
        /// 打开时为当前报表的申报信息ID，确定后为所选报表的申报信息ID
        /// </summary>
        public string SBXXID = string.Empty;

        public FrmImportLSBB_New()
        {
            InitializeComponent();
        }

        private void FrmImportLSBB_New_Load(object sender, EventArgs e)
        {
            // Only rows with a non-empty saved file (SBBWJ) are listed, the current report is left
            // out, and the latest period end comes first; SBXXID must parse as an integer or Load
            // throws.
            foreach (SBXX sbxx in new SBXXBLL().GetModelList("NSRSBH=@NSRSBH and SBZLCODE=@SBZLCODE and SBXXID<>@SBXXID and length(SBBWJ)>0 order by SSQZ desc",
                new SQLiteParameter("@NSRSBH", GlobalValue.NSRSBH), new SQLiteParameter("@SBZLCODE", SBZL), new SQLiteParameter("@SBXXID", int.Parse(SBXXID))))
                grdLSBB.Rows.Add(sbxx.SBXXID, sbxx.SBZLMC, sbxx.SSQQ, sbxx.SSQZ, sbxx.TBSJ);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grdLSBB.SelectedRows.Count == 0)
            {
                MsgHelper.ShowWarning("请选择需要导入的报表！");
                return;
            }
            // Cells[0] is the hidden SBXXID column; on Cancel the field keeps the caller's value,
            // so check DialogResult before using it.
            SBXXID = Convert.ToString(grdLSBB.SelectedRows[0].Cells[0].Value);
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.grdLSBB = new System.Windows.Forms.DataGridView();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grdLSBB)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdLSBB
            // 
            this.grdLSBB.AllowUserToAddRows = false;
            this.grdLSBB.AllowUserToDeleteRows = false;
            this.grdLSBB.BackgroundColor = System.Drawing.Color.White;
            this.grdLSBB.Columns.Add("SBXXID", "SBXXID");
            this.grdLSBB.Columns.Add("SBZLMC", "报表名称");
            this.grdLSBB.Columns.Add("SSQQ", "所属期起");
            this.grdLSBB.Columns.Add("SSQZ", "所属期止");
            this.grdLSBB.Columns.Add("TBSJ", "填表时间");
            this.grdLSBB.Columns[0].Visible = false;
            this.grdLSBB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLSBB.MultiSelect = false;
            this.grdLSBB.Name = "grdLSBB";
            this.grdLSBB.ReadOnly = true;
            this.grdLSBB.RowHeadersVisible = false;
            this.grdLSBB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(600, 36);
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
            this.btnOK.Text = "导入";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmImportLSBB_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.grdLSBB);
            this.Controls.Add(this.panelButtons);
            this.Name = "FrmImportLSBB_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入历史报表";
            this.Load += new System.EventHandler(this.FrmImportLSBB_New_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdLSBB)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdLSBB;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
