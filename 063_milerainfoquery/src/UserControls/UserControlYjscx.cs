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
    /// 预缴税查询：本机保存的、税款所属期在所选月份之间的预缴结果（YJSCL）；"查看结果"（或双击）以预缴处理
    /// 结果窗口（YJFrmTaxPaymentResult_New）显示所选的一笔。
    /// </summary>
    public class UserControlYjscx : UserControl
    {
        private PanelEx panelTop;
        private LabelX labelQ;
        private LabelX labelZ;
        private DateTimePicker dtpSSQQ;
        private DateTimePicker dtpSSQZ;
        private ButtonX btnQuery;
        private ButtonX btnResult;
        private DataGridViewX dgvYJSCL;

        public UserControlYjscx()
        {
            InitializeComponent();
            dtpSSQQ.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpSSQZ.Value = DateTime.Today;
            Query();
        }

        /// <summary>
        /// 查询所属期在所选月份之间的预缴结果，新的在前；预缴结果的所属期为 yyyyMMdd。
        /// </summary>
        public void Query()
        {
            DateTime ssqq = new DateTime(dtpSSQQ.Value.Year, dtpSSQQ.Value.Month, 1);
            DateTime ssqz = new DateTime(dtpSSQZ.Value.Year, dtpSSQZ.Value.Month, 1).AddMonths(1).AddDays(-1);
            DataTable dt = new YJSCLBLL().GetList("NSRSBH=@NSRSBH and SSQQ>=@SSQQ and SSQZ<=@SSQZ order by YJCLSJ desc",
                new SQLiteParameter("@NSRSBH", GlobalValue.NSRSBH),
                new SQLiteParameter("@SSQQ", ssqq.ToString("yyyyMMdd")),
                new SQLiteParameter("@SSQZ", ssqz.ToString("yyyyMMdd"))).Tables[0];
            dgvYJSCL.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                int index = dgvYJSCL.Rows.Add(dr["ZSXM_MC"], dr["ZSPM_MC"], dr["SSQQ"] + "至" + dr["SSQZ"], dr["YHZH"], dr["YJJE"], dr["YJCLSJ"],
                    dr["HZLX"].ToString() == "YJHZ" ? "成功" : "失败");
                dgvYJSCL.Rows[index].Tag = dr["FID"].ToString();
            }
        }

        /// <summary>
        /// 显示所选预缴结果。
        /// </summary>
        public void ShowResult()
        {
            if (dgvYJSCL.CurrentRow == null)
            {
                MsgHelper.ShowWarning("请先选择一条预缴信息！");
                return;
            }
            YJFrmTaxPaymentResult_New frm = new YJFrmTaxPaymentResult_New();
            frm.FileNames = dgvYJSCL.CurrentRow.Tag.ToString();
            frm.ShowDialog(this.ParentForm);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnQuery.Text, "预缴税查询");
            Query();
        }

        private void btnResult_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnResult.Text, "预缴税查询");
            ShowResult();
        }

        private void dgvYJSCL_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
            this.dgvYJSCL = new DataGridViewX();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYJSCL)).BeginInit();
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
            this.dgvYJSCL.AllowUserToAddRows = false;
            this.dgvYJSCL.AllowUserToDeleteRows = false;
            this.dgvYJSCL.ReadOnly = true;
            this.dgvYJSCL.MultiSelect = false;
            this.dgvYJSCL.RowHeadersVisible = false;
            this.dgvYJSCL.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvYJSCL.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvYJSCL.BackgroundColor = Color.White;
            this.dgvYJSCL.Dock = DockStyle.Fill;
            this.dgvYJSCL.Columns.Add("col_ZSXM", "征收项目");
            this.dgvYJSCL.Columns.Add("col_ZSPM", "征收品目");
            this.dgvYJSCL.Columns.Add("col_SSQ", "税款所属期");
            this.dgvYJSCL.Columns.Add("col_YHZH", "缴款账号");
            this.dgvYJSCL.Columns.Add("col_YJJE", "预缴金额");
            this.dgvYJSCL.Columns.Add("col_YJCLSJ", "预缴时间");
            this.dgvYJSCL.Columns.Add("col_JG", "结果");
            this.dgvYJSCL.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvYJSCL_CellDoubleClick);
            this.Controls.Add(this.dgvYJSCL);
            this.Controls.Add(this.panelTop);
            this.Name = "UserControlYjscx";
            this.Size = new Size(1024, 635);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvYJSCL)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
