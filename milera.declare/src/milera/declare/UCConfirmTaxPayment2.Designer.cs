namespace milera.declare
{
    partial class UCConfirmTaxPayment2
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 申报密码
        /// </summary>
        public static string SBMM = string.Empty;

        /// <summary>
        /// 个人sec文件密码
        /// </summary>
        public static string PIN = string.Empty;

        /// <summary>
        /// 个人企业CA证书ID
        /// </summary>
        public static string CertID = string.Empty;

        /// <summary>
        /// 企业CA证控件对象
        /// </summary>
        public static object axAPP = null;

        private int ay;

        public int SZFL
        {
            get { return ay; }
            set { ay = value; }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtYHZH = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboxSFMR = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvYJS = new System.Windows.Forms.DataGridView();
            this.SFYJS = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.SSQYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SSQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZSXM_DM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZSXM_MC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZSPM_DM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SWJG_DM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZSPM_MC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YJSE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JSYH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JSYHValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HDFS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBYXQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYJS)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(27, 58);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(91, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "预缴税款情况：";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(28, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(91, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "缴税银行账号：";
            // 
            // txtYHZH
            // 
            this.txtYHZH.DisplayMember = "Text";
            this.txtYHZH.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtYHZH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtYHZH.FormattingEnabled = true;
            this.txtYHZH.ItemHeight = 15;
            this.txtYHZH.Location = new System.Drawing.Point(49, 32);
            this.txtYHZH.Name = "txtYHZH";
            this.txtYHZH.Size = new System.Drawing.Size(416, 21);
            this.txtYHZH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtYHZH.TabIndex = 8;
            // 
            // cboxSFMR
            // 
            // 
            // 
            // 
            this.cboxSFMR.BackgroundStyle.Class = "";
            this.cboxSFMR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboxSFMR.BackColor = System.Drawing.Color.Transparent;
            this.cboxSFMR.Location = new System.Drawing.Point(488, 32);
            this.cboxSFMR.Name = "cboxSFMR";
            this.cboxSFMR.Size = new System.Drawing.Size(167, 23);
            this.cboxSFMR.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboxSFMR.TabIndex = 9;
            this.cboxSFMR.Text = "设置为默认缴税账号";
            this.cboxSFMR.Click += new System.EventHandler(this.cboxSFMR_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(191, 209, 216);
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dgvYJS);
            this.groupPanel1.Location = new System.Drawing.Point(45, 82);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(718, 205);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 10;
            // 
            // dgvYJS
            // 
            this.dgvYJS.AllowUserToAddRows = false;
            this.dgvYJS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvYJS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SFYJS,
            this.SSQYear,
            this.SSQ,
            this.ZSXM_DM,
            this.ZSXM_MC,
            this.ZSPM_DM,
            this.SWJG_DM,
            this.ZSPM_MC,
            this.SL,
            this.YJSE,
            this.JSYH,
            this.JSYHValue,
            this.HDFS,
            this.SBYXQ});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvYJS.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvYJS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvYJS.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.dgvYJS.Location = new System.Drawing.Point(0, 0);
            this.dgvYJS.Name = "dgvYJS";
            this.dgvYJS.RowHeadersVisible = false;
            this.dgvYJS.RowTemplate.Height = 23;
            this.dgvYJS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvYJS.Size = new System.Drawing.Size(712, 199);
            this.dgvYJS.TabIndex = 0;
            this.dgvYJS.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYJS_CellEndEdit);
            this.dgvYJS.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYJS_CellEnter);
            this.dgvYJS.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYJS_CellLeave);
            this.dgvYJS.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvYJS_CellValidating);
            // 
            // SFYJS
            // 
            this.SFYJS.Checked = true;
            this.SFYJS.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.SFYJS.CheckValue = null;
            this.SFYJS.CheckValueChecked = "True";
            this.SFYJS.CheckValueUnchecked = "False";
            this.SFYJS.DataPropertyName = "cbxValue";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SFYJS.DefaultCellStyle = dataGridViewCellStyle2;
            this.SFYJS.HeaderText = "是否预缴";
            this.SFYJS.Name = "SFYJS";
            this.SFYJS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SFYJS.Width = 60;
            // 
            // SSQYear
            // 
            this.SSQYear.DataPropertyName = "SSQYear";
            this.SSQYear.HeaderText = "所属期年份";
            this.SSQYear.Name = "SSQYear";
            this.SSQYear.Visible = false;
            // 
            // SSQ
            // 
            this.SSQ.DataPropertyName = "SSQ";
            this.SSQ.HeaderText = "所属期";
            this.SSQ.Name = "SSQ";
            // 
            // ZSXM_DM
            // 
            this.ZSXM_DM.DataPropertyName = "ZSXM_DM";
            this.ZSXM_DM.HeaderText = "征收项目代码";
            this.ZSXM_DM.Name = "ZSXM_DM";
            this.ZSXM_DM.Visible = false;
            // 
            // ZSXM_MC
            // 
            this.ZSXM_MC.DataPropertyName = "ZSXM_MC";
            this.ZSXM_MC.HeaderText = "征收项目名称";
            this.ZSXM_MC.Name = "ZSXM_MC";
            this.ZSXM_MC.ReadOnly = true;
            this.ZSXM_MC.Width = 110;
            // 
            // ZSPM_DM
            // 
            this.ZSPM_DM.DataPropertyName = "ZSPM_DM";
            this.ZSPM_DM.HeaderText = "征收品目代码";
            this.ZSPM_DM.Name = "ZSPM_DM";
            this.ZSPM_DM.Visible = false;
            // 
            // SWJG_DM
            // 
            this.SWJG_DM.DataPropertyName = "SWJG_DM";
            this.SWJG_DM.HeaderText = "税务机关代码";
            this.SWJG_DM.Name = "SWJG_DM";
            this.SWJG_DM.ReadOnly = true;
            this.SWJG_DM.Visible = false;
            // 
            // ZSPM_MC
            // 
            this.ZSPM_MC.DataPropertyName = "ZSPM_MC";
            this.ZSPM_MC.HeaderText = "征收品目名称";
            this.ZSPM_MC.Name = "ZSPM_MC";
            this.ZSPM_MC.ReadOnly = true;
            this.ZSPM_MC.Width = 110;
            // 
            // SL
            // 
            this.SL.DataPropertyName = "SL";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SL.DefaultCellStyle = dataGridViewCellStyle3;
            this.SL.HeaderText = "税率";
            this.SL.Name = "SL";
            this.SL.ReadOnly = true;
            this.SL.Width = 60;
            // 
            // YJSE
            // 
            this.YJSE.DataPropertyName = "YJSE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.YJSE.DefaultCellStyle = dataGridViewCellStyle4;
            this.YJSE.HeaderText = "预缴税额（￥）";
            this.YJSE.Name = "YJSE";
            this.YJSE.Width = 120;
            // 
            // JSYH
            // 
            this.JSYH.DataPropertyName = "JSYH";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.JSYH.DefaultCellStyle = dataGridViewCellStyle5;
            this.JSYH.HeaderText = "缴税银行";
            this.JSYH.Name = "JSYH";
            this.JSYH.Width = 150;
            // 
            // JSYHValue
            // 
            this.JSYHValue.DataPropertyName = "JSYHValue";
            this.JSYHValue.HeaderText = "缴税银行代码";
            this.JSYHValue.Name = "JSYHValue";
            this.JSYHValue.Visible = false;
            this.JSYHValue.Width = 110;
            // 
            // HDFS
            // 
            this.HDFS.DataPropertyName = "HDFS";
            this.HDFS.HeaderText = "核定方式";
            this.HDFS.Name = "HDFS";
            this.HDFS.Visible = false;
            // 
            // SBYXQ
            // 
            this.SBYXQ.DataPropertyName = "SBYXQ";
            this.SBYXQ.HeaderText = "申报有效期";
            this.SBYXQ.Name = "SBYXQ";
            this.SBYXQ.Visible = false;
            // 
            // UCConfirmTaxPayment2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.cboxSFMR);
            this.Controls.Add(this.txtYHZH);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Name = "UCConfirmTaxPayment2";
            this.Size = new System.Drawing.Size(810, 295);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvYJS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtYHZH;
        private DevComponents.DotNetBar.Controls.CheckBoxX cboxSFMR;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.DataGridView dgvYJS;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn SFYJS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSQYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZSXM_DM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZSXM_MC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZSPM_DM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SWJG_DM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZSPM_MC;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL;
        private System.Windows.Forms.DataGridViewTextBoxColumn YJSE;
        private System.Windows.Forms.DataGridViewTextBoxColumn JSYH;
        private System.Windows.Forms.DataGridViewTextBoxColumn JSYHValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn HDFS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBYXQ;
    }
}
