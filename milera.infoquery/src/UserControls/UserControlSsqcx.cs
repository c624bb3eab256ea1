/*
 * Shared frame for month-range query pages: it builds two month pickers and the query and result
 * buttons above a read-only grid that selects one row at a time, and presets the range. Query
 * widens the picked months to whole months, clears the grid and calls the subclass's Fill. The
 * result button and a double-click on a data row both call the subclass's ShowResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using milera.common;

namespace milera.infoquery.UserControls
{
    /// <summary>
    /// 按所属期的本地查询页（申报查询、缴税查询、预缴税查询）共有的部分：所属期起止（默认本年1月至本月）、
    /// "查询"与结果按钮、列表；双击一行同结果按钮。各页以 Fill 填列表、以 ShowResult 显示所选的一行。
    /// </summary>
    public abstract class UserControlSsqcx : UserControl
    {
        /// <summary>
        /// Written with the clicked button's text to the operation log, tagging the entry with this
        /// page.
        /// </summary>
        private readonly string page;

        protected PanelEx panelTop;
        protected LabelX labelQ;
        protected LabelX labelZ;
        protected DateTimePicker dtpSSQQ;
        protected DateTimePicker dtpSSQZ;
        protected ButtonX btnQuery;
        protected ButtonX btnResult;
        protected DataGridViewX dgvList;

        /// <param name="page">页名（操作日志）</param>
        /// <param name="result">结果按钮的文字</param>
        /// <param name="columns">列表的列：名称、标题、名称、标题...</param>
        protected UserControlSsqcx(string page, string result, params string[] columns)
        {
            this.page = page;
            InitializeComponent(result, columns);
            // The default range is January to the current month of this year.
            dtpSSQQ.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpSSQZ.Value = DateTime.Today;
        }

        /// <summary>
        /// 以所选月份的第一天到最后一天重填列表。
        /// </summary>
        public void Query()
        {
            // From becomes the 1st of its month. To becomes the 1st of its month plus one month
            // minus one day, so any day picked in February ends the range on the 28th, or the 29th
            // in a leap year.
            DateTime ssqq = new DateTime(dtpSSQQ.Value.Year, dtpSSQQ.Value.Month, 1);
            DateTime ssqz = new DateTime(dtpSSQZ.Value.Year, dtpSSQZ.Value.Month, 1).AddMonths(1).AddDays(-1);
            // Clearing first makes each query replace the list rather than append to it.
            dgvList.Rows.Clear();
            Fill(ssqq, ssqz);
        }

        protected abstract void Fill(DateTime ssqq, DateTime ssqz);

        public abstract void ShowResult();

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnQuery.Text, page);
            Query();
        }

        private void btnResult_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnResult.Text, page);
            ShowResult();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has index -1, so double-clicking a column header shows nothing.
            if (e.RowIndex >= 0)
                ShowResult();
        }

        /// <summary>
        /// Columns arrive as name/title pairs, so an unpaired trailing name is ignored. The Fill
        /// grid is added before the Top panel so the panel takes its strip first and the grid fills
        /// the rest.
        /// </summary>
        private void InitializeComponent(string result, string[] columns)
        {
            this.panelTop = new PanelEx();
            this.labelQ = new LabelX();
            this.labelZ = new LabelX();
            this.dtpSSQQ = new DateTimePicker();
            this.dtpSSQZ = new DateTimePicker();
            this.btnQuery = new ButtonX();
            this.btnResult = new ButtonX();
            this.dgvList = new DataGridViewX();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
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
            this.btnResult.Text = result;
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
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.ReadOnly = true;
            this.dgvList.MultiSelect = false;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.BackgroundColor = Color.White;
            this.dgvList.Dock = DockStyle.Fill;
            for (int i = 0; i + 1 < columns.Length; i += 2)
                this.dgvList.Columns.Add(columns[i], columns[i + 1]);
            this.dgvList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panelTop);
            this.Name = GetType().Name;
            this.Size = new Size(1024, 635);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
