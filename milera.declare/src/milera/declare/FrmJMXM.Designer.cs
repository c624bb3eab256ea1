namespace milera.declare
{
    partial class FrmJMXM
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJMXM));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblSL = new DevComponents.DotNetBar.LabelX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.grdJMXM = new System.Windows.Forms.DataGridView();
            this.XMDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XMMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZCMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtXMDM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.cmbZSPM = new System.Windows.Forms.ComboBox();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJMXM)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSel
            // 
            this.btnSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSel.Image = ((System.Drawing.Image)(resources.GetObject("btnSel.Image")));
            this.btnSel.Location = new System.Drawing.Point(449, 27);
            this.btnSel.Name = "btnSel";
            this.btnSel.Size = new System.Drawing.Size(75, 23);
            this.btnSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSel.TabIndex = 2;
            this.btnSel.Text = "查询";
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.cmbZSPM);
            this.panelEx1.Controls.Add(this.lblSL);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnClear);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.grdJMXM);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 30);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1047, 465);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Blue;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Text = "panelEx1";
            // 
            // lblSL
            // 
            this.lblSL.BackgroundStyle.Class = "";
            this.lblSL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSL.Location = new System.Drawing.Point(27, 430);
            this.lblSL.Name = "lblSL";
            this.lblSL.Size = new System.Drawing.Size(120, 23);
            this.lblSL.TabIndex = 6;
            this.lblSL.Text = "免税额的计算税率：";
            this.lblSL.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(724, 430);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(890, 430);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(116, 23);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清空单元格";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(608, 430);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定选择";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Gray;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(5, 416);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(1033, 1);
            this.labelX2.TabIndex = 2;
            // 
            // grdJMXM
            // 
            this.grdJMXM.AllowUserToAddRows = false;
            this.grdJMXM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdJMXM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.XMDM,
            this.XMMC,
            this.ZCMC});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdJMXM.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdJMXM.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.grdJMXM.Location = new System.Drawing.Point(4, 77);
            this.grdJMXM.MultiSelect = false;
            this.grdJMXM.Name = "grdJMXM";
            this.grdJMXM.ReadOnly = true;
            this.grdJMXM.RowTemplate.Height = 23;
            this.grdJMXM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdJMXM.Size = new System.Drawing.Size(1035, 333);
            this.grdJMXM.TabIndex = 1;
            this.grdJMXM.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdJMXM_CellDoubleClick);
            // 
            // XMDM
            // 
            this.XMDM.HeaderText = "减免项目代码";
            this.XMDM.Name = "XMDM";
            this.XMDM.ReadOnly = true;
            // 
            // XMMC
            // 
            this.XMMC.HeaderText = "减免项目名称";
            this.XMMC.Name = "XMMC";
            this.XMMC.ReadOnly = true;
            this.XMMC.Width = 300;
            // 
            // ZCMC
            // 
            this.ZCMC.HeaderText = "政策名称及条款";
            this.ZCMC.Name = "ZCMC";
            this.ZCMC.ReadOnly = true;
            this.ZCMC.Width = 700;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSel);
            this.groupBox1.Controls.Add(this.txtXMDM);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Location = new System.Drawing.Point(3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1036, 66);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // txtXMDM
            // 
            this.txtXMDM.BackColor = System.Drawing.Color.White;
            this.txtXMDM.Border.Class = "TextBoxBorder";
            this.txtXMDM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtXMDM.ForeColor = System.Drawing.Color.Black;
            this.txtXMDM.Location = new System.Drawing.Point(173, 28);
            this.txtXMDM.Name = "txtXMDM";
            this.txtXMDM.Size = new System.Drawing.Size(256, 21);
            this.txtXMDM.TabIndex = 1;
            this.txtXMDM.TextChanged += new System.EventHandler(this.txtXMDM_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(24, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(153, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "减免性质代码或项目名称：";
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(1047, 30);
            this.userMinTitle1.TabIndex = 0;
            // 
            // cmbZSPM
            // 
            this.cmbZSPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZSPM.FormattingEnabled = true;
            this.cmbZSPM.Location = new System.Drawing.Point(139, 431);
            this.cmbZSPM.Name = "cmbZSPM";
            this.cmbZSPM.Size = new System.Drawing.Size(293, 20);
            this.cmbZSPM.TabIndex = 7;
            this.cmbZSPM.Visible = false;
            // 
            // FrmJMXM
            // 
            this.AcceptButton = this.btnSel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 495);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.userMinTitle1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmJMXM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "减免项目";
            this.Load += new System.EventHandler(this.FrmJMXM_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdJMXM)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.DataGridView grdJMXM;
        private System.Windows.Forms.GroupBox groupBox1;
        private milera.common.UserMinTitle userMinTitle1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnSel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXMDM;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn XMDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn XMMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZCMC;
        private DevComponents.DotNetBar.LabelX lblSL;
        private System.Windows.Forms.ComboBox cmbZSPM;
    }
}
