namespace BelbeFen
{
    partial class BelbeFenControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelbeFenControl));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnQHNSR = new DevComponents.DotNetBar.ButtonX();
            this.btnquery = new DevComponents.DotNetBar.ButtonX();
            this.txtYear = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtMM = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dataGridViewX1 = new System.Windows.Forms.DataGridView();
            this.cboxSBXXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.slfid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBSE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CWBBFSJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bbzt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DKFPRQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DKFPRQZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBXXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SSQZZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SSQQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SSQLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBJSZTMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsjg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sbzlcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.sbxxczl = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sbjszt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBBWJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBLSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DYMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SSQQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bodypanel = new DevComponents.DotNetBar.PanelEx();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.bodypanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(12, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(71, 23);
            this.labelX1.TabIndex = 76;
            this.labelX1.Text = "所属期：";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnQHNSR);
            this.panelEx1.Controls.Add(this.btnquery);
            this.panelEx1.Controls.Add(this.txtYear);
            this.panelEx1.Controls.Add(this.txtMM);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1007, 56);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // btnQHNSR
            // 
            this.btnQHNSR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQHNSR.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQHNSR.FocusCuesEnabled = false;
            this.btnQHNSR.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQHNSR.HoverImage = global::BelbeFen.Properties.Resources.切换纳税人;
            this.btnQHNSR.Image = global::BelbeFen.Properties.Resources.切换纳税人1;
            this.btnQHNSR.Location = new System.Drawing.Point(383, 14);
            this.btnQHNSR.Name = "btnQHNSR";
            this.btnQHNSR.Size = new System.Drawing.Size(94, 28);
            this.btnQHNSR.TabIndex = 80;
            this.btnQHNSR.Text = "切换纳税人";
            this.btnQHNSR.TextColor = System.Drawing.Color.White;
            this.btnQHNSR.Click += new System.EventHandler(this.btnQHNSR_Click);
            // 
            // btnquery
            // 
            this.btnquery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnquery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnquery.FocusCuesEnabled = false;
            this.btnquery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnquery.HoverImage = global::BelbeFen.Properties.Resources.查询数据;
            this.btnquery.Image = global::BelbeFen.Properties.Resources.查询数据1;
            this.btnquery.Location = new System.Drawing.Point(278, 14);
            this.btnquery.Name = "btnquery";
            this.btnquery.Size = new System.Drawing.Size(94, 28);
            this.btnquery.TabIndex = 79;
            this.btnquery.Text = "查询数据";
            this.btnquery.TextColor = System.Drawing.Color.White;
            this.btnquery.Click += new System.EventHandler(this.btnquery_Click);
            // 
            // txtYear
            // 
            this.txtYear.DisplayMember = "Text";
            this.txtYear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtYear.ForeColor = System.Drawing.Color.Black;
            this.txtYear.FormattingEnabled = true;
            this.txtYear.ItemHeight = 15;
            this.txtYear.Location = new System.Drawing.Point(67, 18);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(90, 21);
            this.txtYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.txtYear.TabIndex = 78;
            this.txtYear.SelectedValueChanged += new System.EventHandler(this.txtYear_SelectedValueChanged);
            // 
            // txtMM
            // 
            this.txtMM.DisplayMember = "Text";
            this.txtMM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtMM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtMM.ForeColor = System.Drawing.Color.Black;
            this.txtMM.FormattingEnabled = true;
            this.txtMM.ItemHeight = 15;
            this.txtMM.Location = new System.Drawing.Point(162, 18);
            this.txtMM.Name = "txtMM";
            this.txtMM.Size = new System.Drawing.Size(91, 21);
            this.txtMM.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.txtMM.TabIndex = 77;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeColumns = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.ColumnHeadersHeight = 30;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cboxSBXXID,
            this.slfid,
            this.SBSE,
            this.CWBBFSJG,
            this.bbzt,
            this.DKFPRQQ,
            this.DKFPRQZ,
            this.SBXXID,
            this.Column2,
            this.Column4,
            this.SSQZZ,
            this.SSQQQ,
            this.Column3,
            this.SSQLX,
            this.SBJSZTMC,
            this.Column14,
            this.Column11,
            this.Column5,
            this.jsjg,
            this.FileName,
            this.sbzlcode,
            this.Column7,
            this.sbxxczl,
            this.Column1,
            this.Column6,
            this.sbjszt,
            this.SBBWJ,
            this.SBLSH,
            this.DYMM,
            this.SSQQ2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 56);
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dataGridViewX1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewX1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1007, 504);
            this.dataGridViewX1.TabIndex = 8;
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // cboxSBXXID
            // 
            this.cboxSBXXID.DataPropertyName = "FID";
            this.cboxSBXXID.HeaderText = "FID";
            this.cboxSBXXID.Name = "cboxSBXXID";
            this.cboxSBXXID.ReadOnly = true;
            this.cboxSBXXID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cboxSBXXID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cboxSBXXID.Visible = false;
            this.cboxSBXXID.Width = 40;
            // 
            // slfid
            // 
            this.slfid.DataPropertyName = "slfid";
            this.slfid.HeaderText = "slfid";
            this.slfid.Name = "slfid";
            this.slfid.ReadOnly = true;
            this.slfid.Visible = false;
            // 
            // SBSE
            // 
            this.SBSE.DataPropertyName = "SBSE";
            this.SBSE.HeaderText = "SBSE";
            this.SBSE.Name = "SBSE";
            this.SBSE.ReadOnly = true;
            this.SBSE.Visible = false;
            // 
            // CWBBFSJG
            // 
            this.CWBBFSJG.DataPropertyName = "CWBBFSJG";
            this.CWBBFSJG.HeaderText = "CWBBFSJG";
            this.CWBBFSJG.Name = "CWBBFSJG";
            this.CWBBFSJG.ReadOnly = true;
            this.CWBBFSJG.Visible = false;
            // 
            // bbzt
            // 
            this.bbzt.DataPropertyName = "BBZT";
            this.bbzt.HeaderText = "bbzt";
            this.bbzt.Name = "bbzt";
            this.bbzt.ReadOnly = true;
            this.bbzt.Visible = false;
            // 
            // DKFPRQQ
            // 
            this.DKFPRQQ.HeaderText = "DKFPRQQ";
            this.DKFPRQQ.Name = "DKFPRQQ";
            this.DKFPRQQ.ReadOnly = true;
            this.DKFPRQQ.Visible = false;
            // 
            // DKFPRQZ
            // 
            this.DKFPRQZ.HeaderText = "DKFPRQZ";
            this.DKFPRQZ.Name = "DKFPRQZ";
            this.DKFPRQZ.ReadOnly = true;
            this.DKFPRQZ.Visible = false;
            // 
            // SBXXID
            // 
            this.SBXXID.DataPropertyName = "SBXXID";
            this.SBXXID.HeaderText = "SBXXID";
            this.SBXXID.Name = "SBXXID";
            this.SBXXID.ReadOnly = true;
            this.SBXXID.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "SZ";
            this.Column2.HeaderText = "税（费）种";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "SSQQ";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column4.HeaderText = "报表所属期";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 144;
            // 
            // SSQZZ
            // 
            this.SSQZZ.DataPropertyName = "SSQZ";
            this.SSQZZ.HeaderText = "SSQZ";
            this.SSQZZ.Name = "SSQZZ";
            this.SSQZZ.ReadOnly = true;
            this.SSQZZ.Visible = false;
            this.SSQZZ.Width = 80;
            // 
            // SSQQQ
            // 
            this.SSQQQ.DataPropertyName = "SSQQ";
            this.SSQQQ.HeaderText = "SSQQ";
            this.SSQQQ.Name = "SSQQQ";
            this.SSQQQ.ReadOnly = true;
            this.SSQQQ.Visible = false;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "SBZLMC";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column3.HeaderText = "申报种类";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SSQLX
            // 
            this.SSQLX.DataPropertyName = "SSQLX";
            this.SSQLX.HeaderText = "SSQLX";
            this.SSQLX.Name = "SSQLX";
            this.SSQLX.ReadOnly = true;
            this.SSQLX.Visible = false;
            // 
            // SBJSZTMC
            // 
            this.SBJSZTMC.DataPropertyName = "SBJSZT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SBJSZTMC.DefaultCellStyle = dataGridViewCellStyle6;
            this.SBJSZTMC.HeaderText = "申报状态";
            this.SBJSZTMC.Name = "SBJSZTMC";
            this.SBJSZTMC.ReadOnly = true;
            this.SBJSZTMC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SBJSZTMC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SBJSZTMC.Width = 144;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "处理发送时间";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column14.Visible = false;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "TBSJ";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "D";
            dataGridViewCellStyle7.NullValue = null;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column11.HeaderText = "填表日期";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 144;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "SBFSSJ";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column5.HeaderText = "申报日期";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 144;
            // 
            // jsjg
            // 
            this.jsjg.DataPropertyName = "KKCLSJ";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.jsjg.DefaultCellStyle = dataGridViewCellStyle9;
            this.jsjg.HeaderText = "缴税日期";
            this.jsjg.Name = "jsjg";
            this.jsjg.ReadOnly = true;
            this.jsjg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.jsjg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jsjg.Width = 143;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "FileName";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Visible = false;
            // 
            // sbzlcode
            // 
            this.sbzlcode.DataPropertyName = "SBZLCODE";
            this.sbzlcode.HeaderText = "sbzlcode";
            this.sbzlcode.Name = "sbzlcode";
            this.sbzlcode.ReadOnly = true;
            this.sbzlcode.Visible = false;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column7.HeaderText = "查看结果";
            this.Column7.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Column7.LinkColor = System.Drawing.Color.Blue;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column7.Text = "查看报表";
            this.Column7.UseColumnTextForLinkValue = true;
            this.Column7.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // sbxxczl
            // 
            this.sbxxczl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sbxxczl.DefaultCellStyle = dataGridViewCellStyle11;
            this.sbxxczl.HeaderText = "申报结果";
            this.sbxxczl.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.sbxxczl.LinkColor = System.Drawing.Color.Blue;
            this.sbxxczl.Name = "sbxxczl";
            this.sbxxczl.ReadOnly = true;
            this.sbxxczl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.sbxxczl.Text = "查看申报结果";
            this.sbxxczl.ToolTipText = "点击查看申报处理结果和回执";
            this.sbxxczl.UseColumnTextForLinkValue = true;
            this.sbxxczl.Visible = false;
            this.sbxxczl.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // Column1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column1.HeaderText = "作废结果";
            this.Column1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Column1.LinkColor = System.Drawing.Color.Blue;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.Text = "";
            this.Column1.ToolTipText = "点击查看作废处理结果和回执";
            this.Column1.TrackVisitedState = false;
            this.Column1.UseColumnTextForLinkValue = true;
            this.Column1.Visible = false;
            this.Column1.VisitedLinkColor = System.Drawing.Color.Blue;
            this.Column1.Width = 93;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "zfcount";
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // sbjszt
            // 
            this.sbjszt.DataPropertyName = "sbjszt1";
            this.sbjszt.HeaderText = "sbjszt";
            this.sbjszt.Name = "sbjszt";
            this.sbjszt.ReadOnly = true;
            this.sbjszt.Visible = false;
            // 
            // SBBWJ
            // 
            this.SBBWJ.DataPropertyName = "SBBWJ";
            this.SBBWJ.HeaderText = "SBBWJ";
            this.SBBWJ.Name = "SBBWJ";
            this.SBBWJ.ReadOnly = true;
            this.SBBWJ.Visible = false;
            // 
            // SBLSH
            // 
            this.SBLSH.DataPropertyName = "SBLSH";
            this.SBLSH.HeaderText = "SBLSH";
            this.SBLSH.Name = "SBLSH";
            this.SBLSH.ReadOnly = true;
            this.SBLSH.Visible = false;
            // 
            // DYMM
            // 
            this.DYMM.DataPropertyName = "DYMM";
            this.DYMM.HeaderText = "DYMM";
            this.DYMM.Name = "DYMM";
            this.DYMM.ReadOnly = true;
            this.DYMM.Visible = false;
            // 
            // SSQQ2
            // 
            this.SSQQ2.DataPropertyName = "SSQQ1";
            this.SSQQ2.HeaderText = "SSQQ2";
            this.SSQQ2.Name = "SSQQ2";
            this.SSQQ2.ReadOnly = true;
            this.SSQQ2.Visible = false;
            // 
            // bodypanel
            // 
            this.bodypanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bodypanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bodypanel.Controls.Add(this.dataGridViewX1);
            this.bodypanel.Controls.Add(this.panelEx1);
            this.bodypanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodypanel.Location = new System.Drawing.Point(0, 0);
            this.bodypanel.Name = "bodypanel";
            this.bodypanel.Size = new System.Drawing.Size(1007, 560);
            this.bodypanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bodypanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.bodypanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.bodypanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bodypanel.Style.GradientAngle = 90;
            this.bodypanel.TabIndex = 44;
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImagePaddingHorizontal = 15;
            this.buttonItem1.ImagePaddingVertical = 0;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem1.Text = "预缴税查询";
            // 
            // BelbeFenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bodypanel);
            this.Name = "BelbeFenControl";
            this.Size = new System.Drawing.Size(1007, 560);
            this.Load += new System.EventHandler(this.BelbeFenControl_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.bodypanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnQHNSR;
        private DevComponents.DotNetBar.ButtonX btnquery;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtYear;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtMM;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.Windows.Forms.DataGridView dataGridViewX1;
        private DevComponents.DotNetBar.PanelEx bodypanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cboxSBXXID;
        private System.Windows.Forms.DataGridViewTextBoxColumn slfid;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBSE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWBBFSJG;
        private System.Windows.Forms.DataGridViewTextBoxColumn bbzt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DKFPRQQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn DKFPRQZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBXXID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSQZZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSQQQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSQLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBJSZTMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn jsjg;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sbzlcode;
        private System.Windows.Forms.DataGridViewLinkColumn Column7;
        private System.Windows.Forms.DataGridViewLinkColumn sbxxczl;
        private System.Windows.Forms.DataGridViewLinkColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn sbjszt;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBBWJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBLSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn DYMM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSQQ2;
    }
}
