using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using belbelix.BLL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using milera.common;

namespace milera.infoquery.UserControls
{
    /// <summary>
    /// 缴税查询：本机保存的、税款所属期在所选月份之间的扣款结果（KKCL）；"查看结果"（或双击）以缴税处理结果
    /// 窗口（FrmTaxPaymentResult_New）显示所选的一笔。
    /// </summary>
    public class UserControljscx : UserControl
    {
        private PanelEx panelTop;
        private LabelX labelQ;
        private LabelX labelZ;
        private DateTimePicker dtpSSQQ;
        private DateTimePicker dtpSSQZ;
        private ButtonX btnQuery;
        private ButtonX btnResult;
        private DataGridViewX dgvKKCL;

        public UserControljscx()
        {
            InitializeComponent();
            dtpSSQQ.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpSSQZ.Value = DateTime.Today;
            Query();
        }

        /// <summary>
        /// 查询所属期在所选月份之间的扣款结果，新的在前；扣款结果的所属期为 yyyyMMdd。
        /// </summary>
        public void Query()
        {
            DateTime ssqq = new DateTime(dtpSSQQ.Value.Year, dtpSSQQ.Value.Month, 1);
            DateTime ssqz = new DateTime(dtpSSQZ.Value.Year, dtpSSQZ.Value.Month, 1).AddMonths(1).AddDays(-1);
            DataTable dt = new KKCLBLL().GetList("NSRSBH=@NSRSBH and SSQQ>=@SSQQ and SSQZ<=@SSQZ order by KKCLSJ desc",
                new SQLiteParameter("@NSRSBH", GlobalValue.NSRSBH),
                new SQLiteParameter("@SSQQ", ssqq.ToString("yyyyMMdd")),
                new SQLiteParameter("@SSQZ", ssqz.ToString("yyyyMMdd"))).Tables[0];
            dgvKKCL.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                int index = dgvKKCL.Rows.Add(dr["SZ"], dr["SBZLMC"], dr["SSQQ"] + "至" + dr["SSQZ"], dr["YHZH"], dr["KKJE"], dr["KKCLSJ"],
                    dr["HZLX"].ToString() == "KKHZ" ? "成功" : "失败");
                dgvKKCL.Rows[index].Tag = dr["FileName"].ToString();
            }
        }

        /// <summary>
        /// 显示所选扣款结果。
        /// </summary>
        public void ShowResult()
        {
            if (dgvKKCL.CurrentRow == null)
            {
                MsgHelper.ShowWarning("请先选择一条缴税信息！");
                return;
            }
            FrmTaxPaymentResult_New frm = new FrmTaxPaymentResult_New();
            frm.FileNames = dgvKKCL.CurrentRow.Tag + ",";
            frm.ShowDialog(this.ParentForm);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnQuery.Text, "缴税查询");
            Query();
        }

        private void btnResult_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnResult.Text, "缴税查询");
            ShowResult();
        }

        private void dgvKKCL_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                ShowResult();
        }

        private void InitializeComponent()
        {
            this.panelTop = new PanelEx();
            this.labelQ = new LabelX();
            this.labelZ = new LabelX();
            this.dtpSSQQ = new DateTimePicker();
            this.dtpSSQZ = new DateTimePicker();
            this.btnQuery = new ButtonX();
            this.btnResult = new ButtonX();
            this.dgvKKCL = new DataGridViewX();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKKCL)).BeginInit();
            this.SuspendLayout();
            this.labelQ.Text = "所属期起";
            this.labelQ.Location = new Point(20, 12);
            this.labelQ.Size = new Size(60, 23);
            this.dtpSSQQ.Format = DateTimePickerFormat.Custom;
            this.dtpSSQQ.CustomFormat = "yyyy年MM月";
            this.dtpSSQQ.Location = new Point(85, 12);
            this.dtpSSQQ.Size = new Size(110, 21);
            this.labelZ.Text = "所属期止";
            this.labelZ.Location = new Point(215, 12);
            this.labelZ.Size = new Size(60, 23);
            this.dtpSSQZ.Format = DateTimePickerFormat.Custom;
            this.dtpSSQZ.CustomFormat = "yyyy年MM月";
            this.dtpSSQZ.Location = new Point(280, 12);
            this.dtpSSQZ.Size = new Size(110, 21);
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new Point(420, 9);
            this.btnQuery.Size = new Size(90, 28);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnResult.Text = "查看结果";
            this.btnResult.Location = new Point(530, 9);
            this.btnResult.Size = new Size(110, 28);
            this.btnResult.Click += new EventHandler(this.btnResult_Click);
            this.panelTop.Controls.Add(this.labelQ);
            this.panelTop.Controls.Add(this.dtpSSQQ);
            this.panelTop.Controls.Add(this.labelZ);
            this.panelTop.Controls.Add(this.dtpSSQZ);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnResult);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Size = new Size(1024, 46);
            this.dgvKKCL.AllowUserToAddRows = false;
            this.dgvKKCL.AllowUserToDeleteRows = false;
            this.dgvKKCL.ReadOnly = true;
            this.dgvKKCL.MultiSelect = false;
            this.dgvKKCL.RowHeadersVisible = false;
            this.dgvKKCL.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvKKCL.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKKCL.BackgroundColor = Color.White;
            this.dgvKKCL.Dock = DockStyle.Fill;
            this.dgvKKCL.Columns.Add("col_SZ", "税种");
            this.dgvKKCL.Columns.Add("col_SBZLMC", "申报种类名称");
            this.dgvKKCL.Columns.Add("col_SSQ", "税款所属期");
            this.dgvKKCL.Columns.Add("col_YHZH", "扣款账号");
            this.dgvKKCL.Columns.Add("col_KKJE", "扣款金额");
            this.dgvKKCL.Columns.Add("col_KKCLSJ", "扣款时间");
            this.dgvKKCL.Columns.Add("col_JG", "结果");
            this.dgvKKCL.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvKKCL_CellDoubleClick);
            this.Controls.Add(this.dgvKKCL);
            this.Controls.Add(this.panelTop);
            this.Name = "UserControljscx";
            this.Size = new Size(1024, 635);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKKCL)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
