/*
 * Lets the user look up rows from SBZF joined to SBXX where HZLX is 'ZFHZ' for the current
 * GlobalValue.NSRSBH, then view, print or export the selected one through FrmReceiptInfo. The
 * filter combos form a cascade. Load fills txtSZ, and each selection change refills the next combo
 * in turn: txtSBZL, then txtYear, then txtMM. btnquery_Click reads all four combos plus the two
 * date inputs and builds one WHERE clause from them. The fields ds and strSql are shared scratch
 * space that every query overwrites.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using milera.common;
using belbelix.BLL;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;

namespace milera.receipts
{
    /// <summary>
    /// The grid and txtMM bind to DataTables taken from ds. Reassigning ds later does not change
    /// what they already display.
    /// </summary>
    public class FrmRemoveReceipt : MetroForm
    {
        #region Fields

        private IContainer components = null;
        /// <summary>
        /// The single data-access object. Every handler passes it raw SQL text through
        /// GetListBySQL.
        /// </summary>
        private SBXXBLL sbxxBLL = new SBXXBLL();
        private DataSet ds = null;
        private string strSql = string.Empty;

        #endregion

        #region Constructors

        public FrmRemoveReceipt()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// 窗体事件
        /// </summary>
        private void FrmRemoveReceipt_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        #region Functions

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal; for example, a'b
        /// becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void LoadData()
        {
            // The list is cleared first and the placeholder goes in at index 0. Other handlers
            // compare the selected text to this exact string to mean no SZ filter, so the two
            // texts must stay identical.
            txtSZ.Items.Clear();
            txtSZ.Items.Add("所有税种");

            strSql = "SELECT DISTINCT(SZ) as SZ FROM SBZF where HZLX = 'ZFHZ' and NSRSBH='" + EscapeSql(GlobalValue.NSRSBH) + "' ";
            ds = sbxxBLL.GetListBySQL(strSql);

            // When ds is not null, the code assumes a first table exists.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtSZ.Items.Add(dr["SZ"].ToString());
                }
            }

            // After Clear the index is -1, so setting 0 raises txtSZ_SelectedIndexChanged and
            // starts the cascade that fills the other combos.
            txtSZ.SelectedIndex = 0;
        }

        private void btnquery_Click(object sender, EventArgs e)
        {
            string strMM = string.Empty;
            string SSQQ_Q = string.Empty;
            string SSQQ_Z = string.Empty;

            // Each combo always holds its placeholder at index 0, so SelectedItem is set by the
            // time the user can click.
            string SZ = txtSZ.SelectedItem.ToString();
            string SBZL = txtSBZL.SelectedItem.ToString();
            // A value of 0001-01-01 (DateTime.MinValue) counts as unset. It becomes an empty
            // string, which turns off the date-range filter below.
            string SBCLSJ_Q = txtJKSJ_Q.Value.ToString("yyyy-MM-dd") == "0001-01-01" ? "" : txtJKSJ_Q.Value.ToString("yyyy-MM-dd");
            //截止日的时间要算到这一天的结束，而不是这一天开始，所以+1
            string SBCLSJ_Z = txtJKSJ_Z.Value.ToString("yyyy-MM-dd") == "0001-01-01" ? "" : txtJKSJ_Z.Value.AddDays(1).ToString("yyyy-MM-dd");
            // Each filter clause starts with a space and "and", so the clauses can be appended in
            // any combination after the fixed WHERE conditions.
            if (SZ != "所有税种")
            {
                strMM = strMM + " and SBXX.SZ ='" + EscapeSql(SZ) + "'";
            }
            if (SBZL != "所有申报种类")
            {
                strMM = strMM + " and SBXX.SBZLMC ='" + EscapeSql(SBZL) + "'";
            }
            // The period filter applies only when a real year is chosen. txtMM matters only while
            // the year handler has left it visible.
            if (txtYear.Text != "所有年份")
            {
                if (txtMM.Visible == true)
                {
                    //获取截止期
                    string tmpMM = txtMM.Text;
                    switch (tmpMM)
                    {
                        // These four labels must match the texts that txtYear_SelectedIndexChanged
                        // writes into the MM column for quarterly rows.
                        case "第一季度":
                            SSQQ_Q = txtYear.Text + "年" + "01月" + "01日";
                            SSQQ_Z = txtYear.Text + "年" + "03月" + "31日";
                            break;
                        case "第二季度":
                            SSQQ_Q = txtYear.Text + "年" + "04月" + "01日";
                            SSQQ_Z = txtYear.Text + "年" + "06月" + "30日";
                            break;
                        case "第三季度":
                            SSQQ_Q = txtYear.Text + "年" + "07月" + "01日";
                            SSQQ_Z = txtYear.Text + "年" + "09月" + "30日";
                            break;
                        case "第四季度":
                            SSQQ_Q = txtYear.Text + "年" + "10月" + "01日";
                            SSQQ_Z = txtYear.Text + "年" + "12月" + "31日";
                            break;
                        default:
                            // Here tmpMM holds a month text such as "02月" from the MM column. The
                            // start date is that month's day 01. The end is found by adding one
                            // month and subtracting one day: "02月01日" gives "03月01日", then
                            // "02月28日" or "02月29日" in a leap year.
                            SSQQ_Q = txtYear.Text + "年" + tmpMM + "01日";
                            SSQQ_Z = DateTime.Parse(SSQQ_Q).AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日");
                            break;
                    }
                }
                else
                {
                    // A hidden txtMM means the year handler found a row with SSQLX "3", so the
                    // whole year is used as the period.
                    SSQQ_Q = txtYear.Text + "年" + "01月" + "01日";
                    SSQQ_Z = txtYear.Text + "年" + "12月" + "31日";
                }
                // SSQQ and SSQZ are matched exactly as text, so a record is found only when both
                // stored bounds equal these built strings character for character.
                strMM = strMM + "and SBXX.SSQQ ='" + EscapeSql(SSQQ_Q) + "' and SBXX.SSQZ ='" + EscapeSql(SSQQ_Z) + "'";
            }
            //时间范围
            if (SBCLSJ_Q.Length > 0 && SBCLSJ_Z.Length > 0)
            {
                // Applied only when both dates are set. SBZFFSSJ is compared as text against
                // yyyy-MM-dd strings, with the end already moved one day forward.
                strMM = strMM + "and SBZFFSSJ >='" + SBCLSJ_Q + "' and SBZFFSSJ <='" + SBCLSJ_Z + "'";
            }
            
            // Joins each SBZF row to its SBXX row by SBXXID. The selected column names must match
            // the DataPropertyName values of the grid columns.
            this.strSql = "SELECT FID,SBXX.SZ,SBXX.SBZLMC,SBXX.SSQQ,SBXX.SSQZ,SBZFFSSJ,SBZFCLSJ FROM SBZF,SBXX where SBZF.SBXXID = SBXX.SBXXID and HZLX = 'ZFHZ' and SBXX.NSRSBH='" + EscapeSql(GlobalValue.NSRSBH) + "' " + strMM;
            this.ds = this.sbxxBLL.GetListBySQL(this.strSql);
            if (this.ds != null && this.ds.Tables[0].Rows.Count > 0)
            {
                this.dataGridViewX1.DataSource = this.ds.Tables[0];
            }
            else
            {
                // The empty table is still bound, so results from an earlier search are cleared
                // before the message appears.
                this.dataGridViewX1.DataSource = this.ds.Tables[0];
                MsgHelper.ShowInfo("找不到相关信息!");
            }
        }

        /// <summary>
        /// Rebuilds txtSBZL from the distinct SBZLMC values in SBZF, narrowed by the chosen SZ
        /// unless the placeholder is selected.
        /// </summary>
        private void txtSZ_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSBZL.Items.Clear();
            txtSBZL.Items.Add("所有申报种类");

            if (txtSZ.SelectedItem != null)
            {
                string TJ = string.Empty;
                if (txtSZ.SelectedItem.ToString() != "所有税种") TJ = TJ + " and SZ ='" + EscapeSql(txtSZ.SelectedItem.ToString()) + "'";
                strSql = "select DISTINCT(SBZLMC) FROM SBZF where HZLX = 'ZFHZ' and NSRSBH='" + EscapeSql(GlobalValue.NSRSBH) + "' " + TJ;

                ds = sbxxBLL.GetListBySQL(strSql);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        txtSBZL.Items.Add(dr["SBZLMC"].ToString());
                    }
                }
            }
            // Setting index 0 raises txtSBZL_SelectedIndexChanged, which in turn refreshes the
            // year list.
            txtSBZL.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds txtYear from the distinct year prefixes of SSQQ, narrowed by the chosen SBZLMC
        /// unless the placeholder is selected.
        /// </summary>
        private void txtSBZL_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYear.Items.Clear();
            txtYear.Items.Add("所有年份");

            if (txtSBZL.SelectedItem != null)
            {
                string TJ = string.Empty;
                if (txtSBZL.SelectedItem.ToString() != "所有申报种类") TJ = TJ + " and SBZLMC ='" + EscapeSql(txtSBZL.SelectedItem.ToString()) + "'";
                strSql = " select DISTINCT( substr(SSQQ,0,5)) as Year FROM SBZF where HZLX = 'ZFHZ' and SBZF.NSRSBH='" + EscapeSql(GlobalValue.NSRSBH) + "'" + TJ;

                ds = sbxxBLL.GetListBySQL(strSql);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        txtYear.Items.Add(dr["Year"].ToString());
                    }
                }
            }
            // Raises txtYear_SelectedIndexChanged, so txtMM is refilled every time the year list
            // changes.
            txtYear.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills txtMM with the periods found for the chosen year. The year prefix is always
        /// compared, even when the placeholder is selected.
        /// </summary>
        private void txtYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtYear.SelectedItem != null)
            {
                string TJ = string.Empty;
                TJ = TJ + " and substr(SBXX.SSQQ,0,5)='" + EscapeSql(txtYear.SelectedItem.ToString()) + "'";
                // With a specific SBZLMC, each matching record keeps its own row so its SSQLX can
                // be checked below. Otherwise GROUP BY MM reduces the list to one row per month
                // text.
                if (txtSBZL.SelectedItem.ToString() != "所有申报种类")
                    TJ = TJ + " and SBZF.SBZLMC ='" + EscapeSql(txtSBZL.SelectedItem.ToString()) + "'";
                else
                    //每次选择不要的时候进行分组状态，但保留了前面查询的条件
                    TJ += " GROUP BY MM ";
                this.strSql = "select SBXX.SSQQ,SBXX.SSQZ,substr(SBXX.SSQQ,6,3) as MM ,SBXX.SSQLX FROM SBZF,SBXX WHERE SBZF.SBXXID = SBXX.SBXXID and HZLX = 'ZFHZ' and SBZF.NSRSBH='" + EscapeSql(GlobalValue.NSRSBH) + "'" + TJ + " Order by MM";

                ds = sbxxBLL.GetListBySQL(strSql);
                if (ds != null)
                {
                    // Visible is the default. It is turned off when any returned row has SSQLX
                    // "3", and btnquery then falls back to the whole year.
                    txtMM.Visible = true;

                    if (txtSBZL.SelectedItem.ToString() != "所有申报种类")
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Runs only for a specific SBZLMC. For SSQLX "2", MM is replaced with
                            // a quarter label chosen by the start month in SSQQ. Other rows keep
                            // their month text, which btnquery's default case handles.
                            if (dr["SSQLX"].ToString() == "3")
                            {
                                txtMM.Visible = false;
                            }
                            else if (dr["SSQLX"].ToString() == "2")
                            {
                                if (dr["SSQQ"].ToString().IndexOf("01月01日") != -1) dr["MM"] = "第一季度";
                                else if (dr["SSQQ"].ToString().IndexOf("04月01日") != -1) dr["MM"] = "第二季度";
                                else if (dr["SSQQ"].ToString().IndexOf("07月01日") != -1) dr["MM"] = "第三季度";
                                else if (dr["SSQQ"].ToString().IndexOf("10月01日") != -1) dr["MM"] = "第四季度";
                            }
                        }
                    }
                    // When the query returns nothing, one placeholder row is inserted so txtMM
                    // still has an item to select at index 0.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        DataRow dr1 = ds.Tables[0].NewRow();
                        // The values follow the column order of the select: SSQQ, SSQZ, MM, SSQLX.
                        object[] obl = new object[] { "", "", "所有月份", 4 };
                        dr1.ItemArray = obl;
                        ds.Tables[0].Rows.InsertAt(dr1, 0);
                    }
                    txtMM.DataSource = ds.Tables[0];
                    // With MM as DisplayMember, txtMM.Text returns the MM value that
                    // btnquery_Click reads.
                    txtMM.DisplayMember = "MM";
                    txtMM.SelectedIndex = 0;
                }

            }
        }

        #endregion

        #region 界面按钮

        /// <summary>
        /// The FID column is hidden but still holds the value read by its cell name. HZLX is fixed
        /// to "SBZFHZ" before FrmReceiptInfo opens modally.
        /// </summary>
        private void dataGridViewX1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dataGridViewX1.CurrentRow != null)
                {
                    FrmReceiptInfo frm = new FrmReceiptInfo();
                    frm.FID = dataGridViewX1.CurrentRow.Cells["FID"].Value.ToString();
                    frm.HZLX = "SBZFHZ";
                    frm.ShowDialog();
                }
                else
                    MsgHelper.ShowWarning("请选择一条记录！");
            }
            catch (System.Exception ex)
            {
                // Any failure, such as a null FID cell, is shown to the user and written to the
                // log instead of escaping the handler.
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// Does the same as a double-click on the grid, from the ribbon button.
        /// </summary>
        private void btReceiptPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewX1.CurrentRow != null)
                {
                    FrmReceiptInfo frm = new FrmReceiptInfo();
                    frm.FID = dataGridViewX1.CurrentRow.Cells["FID"].Value.ToString();
                    frm.HZLX = "SBZFHZ";
                    frm.ShowDialog();
                }
                else
                    MsgHelper.ShowWarning("请选择一条记录！");
            }
            catch (System.Exception ex)
            {
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// Prints without showing FrmReceiptInfo. Data_load must run before its print handler, so
        /// that the receipt data is loaded when printing starts.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewX1.CurrentRow != null)
                {
                    FrmReceiptInfo frm = new FrmReceiptInfo();
                    frm.FID = dataGridViewX1.CurrentRow.Cells["FID"].Value.ToString();
                    frm.HZLX = "SBZFHZ";
                    //执行动作
                    frm.Data_load();
                    // The ribbon is disabled while printing, so no second print or export can
                    // begin on this form until the call returns.
                    this.ribbonBar1.Enabled = false;
                    frm.btnprint_Click(sender, e);
                    this.ribbonBar1.Enabled = true;
                }
                else
                    MsgHelper.ShowWarning("请选择一条记录！");
            }
            catch (System.Exception ex)
            {
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// Follows the same load-then-act order as printing, but calls the export handler and
        /// leaves the ribbon enabled.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewX1.CurrentRow != null)
                {
                    FrmReceiptInfo frm = new FrmReceiptInfo();
                    frm.FID = dataGridViewX1.CurrentRow.Cells["FID"].Value.ToString();
                    frm.HZLX = "SBZFHZ";
                    //执行动作
                    frm.Data_load();
                    frm.btnExport_Click(sender, e);
                }
                else
                    MsgHelper.ShowWarning("请选择一条记录！");
            }
            catch (System.Exception ex)
            {
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Disposes the designer container only during an explicit Dispose, then lets the base
            // form release its controls.
            if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();

            this.FID = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.SBCLSJ = new DataGridViewTextBoxColumn();

            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btReceiptPreview = new DevComponents.DotNetBar.ButtonItem();
            this.btnprint = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtYear = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtMM = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtSZ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtSBZL = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnquery = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.txtJKSJ_Q = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtJKSJ_Z = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKSJ_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKSJ_Z)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.groupPanel3.Controls.Add(this.dataGridViewX1);
            this.groupPanel3.Controls.Add(this.ribbonBar1);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Location = new System.Drawing.Point(245, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(603, 467);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 12;
            this.groupPanel3.Text = "申报作废回执信息查询结果";
            // 
            // dataGridViewX1
            // 
            dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCellStyle.BackColor = SystemColors.Window;
            dgvCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            dgvCellStyle.ForeColor = SystemColors.ControlText;
            dgvCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvCellStyle.SelectionForeColor = SystemColors.ControlText;
            dgvCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.BackgroundColor = SystemColors.Control;
            
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
            FID,
            Column1,
            Column6,
            Column2,
            Column5,
            Column3,
            SBCLSJ});
            this.dataGridViewX1.DefaultCellStyle = dgvCellStyle;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 46);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(597, 397);
            this.dataGridViewX1.TabIndex = 16;
            this.dataGridViewX1.MouseDoubleClick += new MouseEventHandler(this.dataGridViewX1_MouseDoubleClick);
            // 
            // FID
            // 
            FID.DataPropertyName = "FID";
            FID.HeaderText = "FID";
            FID.Name = "FID";
            FID.ReadOnly = true;
            FID.Visible = false;
            // 
            // Column1
            // 
            Column1.DataPropertyName = "SZ";
            Column1.HeaderText = "税种";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 120;
            // 
            // Column6
            // 
            Column6.DataPropertyName = "SBZLMC";
            Column6.HeaderText = "申报种类";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Width = 180;
            // 
            // Column2
            // 
            Column2.DataPropertyName = "SSQQ";
            Column2.HeaderText = "所属期起";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            // 
            // Column5
            // 
            Column5.DataPropertyName = "SSQZ";
            Column5.HeaderText = "所属期止";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            // 
            // Column3
            // 
            Column3.DataPropertyName = "SBZFFSSJ";
            Column3.HeaderText = "申报作废发送时间";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 130;
            // 
            // SBCLSJ
            // 
            SBCLSJ.DataPropertyName = "SBZFCLSJ";
            SBCLSJ.HeaderText = "申报作废处理时间";
            SBCLSJ.Name = "SBCLSJ";
            SBCLSJ.ReadOnly = true;
            SBCLSJ.Width = 130;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btReceiptPreview,
            this.btnprint,
            this.btnExport});
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(597, 46);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar1.TabIndex = 14;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btReceiptPreview
            // 
            this.btReceiptPreview.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btReceiptPreview.Image = global::milera.receipts.Properties.Resources.receipt_preview;
            this.btReceiptPreview.Name = "btReceiptPreview";
            this.btReceiptPreview.SubItemsExpandWidth = 14;
            this.btReceiptPreview.Text = "回执查看";
            this.btReceiptPreview.Click += new System.EventHandler(this.btReceiptPreview_Click);
            // 
            // btnprint
            // 
            this.btnprint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnprint.Image = global::milera.receipts.Properties.Resources.receipt_printer;
            this.btnprint.Name = "btnprint";
            this.btnprint.SubItemsExpandWidth = 14;
            this.btnprint.Text = "回执打印";
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExport.Image = global::milera.receipts.Properties.Resources.receipt_export;
            this.btnExport.Name = "btnExport";
            this.btnExport.SubItemsExpandWidth = 14;
            this.btnExport.Text = "回执导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.groupPanel2.Controls.Add(this.txtJKSJ_Z);
            this.groupPanel2.Controls.Add(this.txtJKSJ_Q);
            this.groupPanel2.Controls.Add(this.txtYear);
            this.groupPanel2.Controls.Add(this.txtMM);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.txtSZ);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.txtSBZL);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.btnquery);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.reflectionImage1);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(245, 467);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 11;
            // 
            // txtYear
            // 
            this.txtYear.DisplayMember = "Text";
            this.txtYear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtYear.FormattingEnabled = true;
            this.txtYear.ItemHeight = 15;
            this.txtYear.Location = new System.Drawing.Point(90, 94);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(70, 21);
            this.txtYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtYear.TabIndex = 96;
            this.txtYear.SelectedIndexChanged += new System.EventHandler(this.txtYear_SelectedIndexChanged);
            // 
            // txtMM
            // 
            this.txtMM.DisplayMember = "Text";
            this.txtMM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtMM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtMM.FormattingEnabled = true;
            this.txtMM.ItemHeight = 15;
            this.txtMM.Location = new System.Drawing.Point(161, 94);
            this.txtMM.Name = "txtMM";
            this.txtMM.Size = new System.Drawing.Size(68, 21);
            this.txtMM.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtMM.TabIndex = 95;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(0, 171);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(98, 23);
            this.labelX5.TabIndex = 102;
            this.labelX5.Text = "发送结束时间：";
            // 
            // txtSZ
            // 
            this.txtSZ.DisplayMember = "Text";
            this.txtSZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtSZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSZ.FormattingEnabled = true;
            this.txtSZ.ItemHeight = 15;
            this.txtSZ.Location = new System.Drawing.Point(90, 18);
            this.txtSZ.Name = "txtSZ";
            this.txtSZ.Size = new System.Drawing.Size(141, 21);
            this.txtSZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtSZ.TabIndex = 84;
            this.txtSZ.SelectedIndexChanged += new System.EventHandler(this.txtSZ_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(0, 134);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(98, 23);
            this.labelX2.TabIndex = 103;
            this.labelX2.Text = "发送开始时间：";
            // 
            // txtSBZL
            // 
            this.txtSBZL.DisplayMember = "Text";
            this.txtSBZL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtSBZL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSBZL.FormattingEnabled = true;
            this.txtSBZL.ItemHeight = 15;
            this.txtSBZL.Location = new System.Drawing.Point(90, 56);
            this.txtSBZL.Name = "txtSBZL";
            this.txtSBZL.Size = new System.Drawing.Size(141, 21);
            this.txtSBZL.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtSBZL.TabIndex = 83;
            this.txtSBZL.SelectedIndexChanged += new System.EventHandler(this.txtSBZL_SelectedIndexChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(21, 56);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(69, 23);
            this.labelX4.TabIndex = 82;
            this.labelX4.Text = "申报种类：";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(44, 18);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(46, 23);
            this.labelX3.TabIndex = 81;
            this.labelX3.Text = "税种：";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(34, 92);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 80;
            this.labelX1.Text = "所属期：";
            // 
            // btnquery
            // 
            this.btnquery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnquery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnquery.Image = global::milera.receipts.Properties.Resources.query_find;
            this.btnquery.Location = new System.Drawing.Point(90, 211);
            this.btnquery.Name = "btnquery";
            this.btnquery.Size = new System.Drawing.Size(82, 26);
            this.btnquery.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnquery.TabIndex = 79;
            this.btnquery.Text = "查找";
            this.btnquery.Click += new System.EventHandler(this.btnquery_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(70, 270);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(172, 122);
            this.labelX9.TabIndex = 46;
            this.labelX9.Text = "对申报已成功但纳税人自查发现有错误的，在申报期内允许作废。申报作废成功回执能够证明税务局端已将对应的申报数据作废成功，允许纳税人重新申报。";
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX9.WordWrap = true;
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.Image = global::milera.receipts.Properties.Resources.search;
            this.reflectionImage1.Location = new System.Drawing.Point(10, 250);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new System.Drawing.Size(48, 90);
            this.reflectionImage1.TabIndex = 39;
            // 
            // txtJKSJ_Q
            // 
            // 
            // 
            // 
            this.txtJKSJ_Q.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtJKSJ_Q.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKSJ_Q.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtJKSJ_Q.ButtonDropDown.Visible = true;
            this.txtJKSJ_Q.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtJKSJ_Q.IsPopupCalendarOpen = false;
            this.txtJKSJ_Q.Location = new System.Drawing.Point(90, 134);
            // 
            // 
            // 
            this.txtJKSJ_Q.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJKSJ_Q.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtJKSJ_Q.MonthCalendar.BackgroundStyle.Class = "";
            this.txtJKSJ_Q.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKSJ_Q.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtJKSJ_Q.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtJKSJ_Q.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJKSJ_Q.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtJKSJ_Q.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtJKSJ_Q.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtJKSJ_Q.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtJKSJ_Q.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtJKSJ_Q.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKSJ_Q.MonthCalendar.DisplayMonth = new System.DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.txtJKSJ_Q.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtJKSJ_Q.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJKSJ_Q.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtJKSJ_Q.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJKSJ_Q.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtJKSJ_Q.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtJKSJ_Q.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKSJ_Q.MonthCalendar.TodayButtonVisible = true;
            this.txtJKSJ_Q.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtJKSJ_Q.Name = "txtJKSJ_Q";
            this.txtJKSJ_Q.Size = new System.Drawing.Size(132, 21);
            this.txtJKSJ_Q.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtJKSJ_Q.TabIndex = 105;
            // 
            // txtJKSJ_Z
            // 
            // 
            // 
            // 
            this.txtJKSJ_Z.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtJKSJ_Z.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKSJ_Z.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtJKSJ_Z.ButtonDropDown.Visible = true;
            this.txtJKSJ_Z.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtJKSJ_Z.IsPopupCalendarOpen = false;
            this.txtJKSJ_Z.Location = new System.Drawing.Point(90, 171);
            // 
            // 
            // 
            this.txtJKSJ_Z.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJKSJ_Z.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtJKSJ_Z.MonthCalendar.BackgroundStyle.Class = "";
            this.txtJKSJ_Z.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKSJ_Z.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtJKSJ_Z.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtJKSJ_Z.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJKSJ_Z.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtJKSJ_Z.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtJKSJ_Z.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtJKSJ_Z.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtJKSJ_Z.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtJKSJ_Z.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKSJ_Z.MonthCalendar.DisplayMonth = new System.DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.txtJKSJ_Z.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtJKSJ_Z.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJKSJ_Z.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtJKSJ_Z.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJKSJ_Z.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtJKSJ_Z.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtJKSJ_Z.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKSJ_Z.MonthCalendar.TodayButtonVisible = true;
            this.txtJKSJ_Z.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtJKSJ_Z.Name = "txtJKSJ_Z";
            this.txtJKSJ_Z.Size = new System.Drawing.Size(132, 21);
            this.txtJKSJ_Z.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtJKSJ_Z.TabIndex = 106;
            // 
            // FrmRemoveReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 467);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.DoubleBuffered = true;
            this.MinimizeBox = false;
            this.Name = "FrmRemoveReceipt";
            this.Text = "申报作废回执信息查询";
            this.Load += new System.EventHandler(this.FrmRemoveReceipt_Load);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJKSJ_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKSJ_Z)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btReceiptPreview;
        private DevComponents.DotNetBar.ButtonItem btnprint;
        private DevComponents.DotNetBar.ButtonItem btnExport;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSZ;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSBZL;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnquery;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtYear;
        /// <summary>
        /// Its visibility is changed at run time by txtYear_SelectedIndexChanged and checked by
        /// btnquery_Click to choose between month or quarter and whole-year periods.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtMM;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// The hidden key column. The buttons and double-click look it up by the name "FID", so
        /// renaming it would break them.
        /// </summary>
        private DataGridViewTextBoxColumn FID;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn SBCLSJ;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtJKSJ_Q;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtJKSJ_Z;
        #endregion
    }
}
