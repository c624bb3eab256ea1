namespace milera.common
{
    partial class FrmMsgList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMsgList));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.bt_Sel1 = new DevComponents.DotNetBar.ButtonX();
            this.com_Sel1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cl_look1 = new DevComponents.Editors.ComboItem();
            this.cl_look2 = new DevComponents.Editors.ComboItem();
            this.cl_look3 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_content1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dg_12366 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btn_Sel = new DevComponents.DotNetBar.ButtonX();
            this.com_XXZT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_all = new DevComponents.Editors.ComboItem();
            this.cb_wyd = new DevComponents.Editors.ComboItem();
            this.cb_yck = new DevComponents.Editors.ComboItem();
            this.cb_yyd = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_XXNR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dg_NsrBDXX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_Xuhao = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_Nsrsbh = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_Nsrmc = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_Swjgmc = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_bdrq = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.col_bdzt = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.lbl_nsrxxid = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.cl_look = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.cl_delete = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.titleControl1 = new milera.common.TitleControl();
            this.dataGridViewLabelXColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn8 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.cc_look = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.cc_delete = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_12366)).BeginInit();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_NsrBDXX)).BeginInit();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.superTabControl1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(2, 27);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(730, 435);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 13;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.bt_Sel1);
            this.superTabControlPanel2.Controls.Add(this.com_Sel1);
            this.superTabControlPanel2.Controls.Add(this.labelX3);
            this.superTabControlPanel2.Controls.Add(this.txt_content1);
            this.superTabControlPanel2.Controls.Add(this.labelX4);
            this.superTabControlPanel2.Controls.Add(this.dg_12366);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(730, 407);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // bt_Sel1
            // 
            this.bt_Sel1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_Sel1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bt_Sel1.Location = new System.Drawing.Point(549, 12);
            this.bt_Sel1.Name = "bt_Sel1";
            this.bt_Sel1.Size = new System.Drawing.Size(75, 23);
            this.bt_Sel1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bt_Sel1.TabIndex = 29;
            this.bt_Sel1.Text = "查  询";
            this.bt_Sel1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // com_Sel1
            // 
            this.com_Sel1.DisplayMember = "Text";
            this.com_Sel1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.com_Sel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_Sel1.ForeColor = System.Drawing.Color.Black;
            this.com_Sel1.FormattingEnabled = true;
            this.com_Sel1.ItemHeight = 15;
            this.com_Sel1.Items.AddRange(new object[] {
            this.cl_look1,
            this.cl_look2,
            this.cl_look3});
            this.com_Sel1.Location = new System.Drawing.Point(415, 14);
            this.com_Sel1.Name = "com_Sel1";
            this.com_Sel1.Size = new System.Drawing.Size(114, 21);
            this.com_Sel1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.com_Sel1.TabIndex = 28;
            this.com_Sel1.WatermarkText = "请选择消息状态";
            // 
            // cl_look1
            // 
            this.cl_look1.Text = "全部";
            // 
            // cl_look2
            // 
            this.cl_look2.Text = "未阅读";
            // 
            // cl_look3
            // 
            this.cl_look3.Text = "已阅读";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(346, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(62, 23);
            this.labelX3.TabIndex = 27;
            this.labelX3.Text = "消息状态:";
            // 
            // txt_content1
            // 
            this.txt_content1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            // 
            // 
            // 
            this.txt_content1.Border.Class = "TextBoxBorder";
            this.txt_content1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_content1.ForeColor = System.Drawing.Color.Black;
            this.txt_content1.Location = new System.Drawing.Point(83, 14);
            this.txt_content1.Name = "txt_content1";
            this.txt_content1.Size = new System.Drawing.Size(248, 21);
            this.txt_content1.TabIndex = 26;
            this.txt_content1.WatermarkText = "请输入消息标题、内容";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(14, 15);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(62, 20);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "消息内容:";
            // 
            // dg_12366
            // 
            this.dg_12366.AllowUserToAddRows = false;
            this.dg_12366.AllowUserToDeleteRows = false;
            this.dg_12366.AllowUserToResizeColumns = false;
            this.dg_12366.AllowUserToResizeRows = false;
            this.dg_12366.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_12366.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_12366.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_12366.ColumnHeadersHeight = 25;
            this.dg_12366.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLabelXColumn1,
            this.dataGridViewLabelXColumn2,
            this.Column2,
            this.dataGridViewLabelXColumn8,
            this.cc_look,
            this.cc_delete});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_12366.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_12366.EnableHeadersVisualStyles = false;
            this.dg_12366.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.dg_12366.Location = new System.Drawing.Point(2, 45);
            this.dg_12366.MultiSelect = false;
            this.dg_12366.Name = "dg_12366";
            this.dg_12366.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_12366.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_12366.RowHeadersVisible = false;
            this.dg_12366.RowTemplate.Height = 30;
            this.dg_12366.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_12366.Size = new System.Drawing.Size(727, 359);
            this.dg_12366.TabIndex = 24;
            this.dg_12366.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_12366_CellContentClick);
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "财税网消息";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.btn_Sel);
            this.superTabControlPanel1.Controls.Add(this.com_XXZT);
            this.superTabControlPanel1.Controls.Add(this.labelX2);
            this.superTabControlPanel1.Controls.Add(this.txt_XXNR);
            this.superTabControlPanel1.Controls.Add(this.labelX1);
            this.superTabControlPanel1.Controls.Add(this.dg_NsrBDXX);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(730, 407);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // btn_Sel
            // 
            this.btn_Sel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Sel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Sel.Location = new System.Drawing.Point(547, 16);
            this.btn_Sel.Name = "btn_Sel";
            this.btn_Sel.Size = new System.Drawing.Size(75, 23);
            this.btn_Sel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Sel.TabIndex = 23;
            this.btn_Sel.Text = "查  询";
            this.btn_Sel.Click += new System.EventHandler(this.btn_Sel_Click);
            // 
            // com_XXZT
            // 
            this.com_XXZT.DisplayMember = "Text";
            this.com_XXZT.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.com_XXZT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_XXZT.ForeColor = System.Drawing.Color.Black;
            this.com_XXZT.FormattingEnabled = true;
            this.com_XXZT.ItemHeight = 15;
            this.com_XXZT.Items.AddRange(new object[] {
            this.cb_all,
            this.cb_wyd,
            this.cb_yck,
            this.cb_yyd});
            this.com_XXZT.Location = new System.Drawing.Point(413, 18);
            this.com_XXZT.Name = "com_XXZT";
            this.com_XXZT.Size = new System.Drawing.Size(114, 21);
            this.com_XXZT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.com_XXZT.TabIndex = 22;
            this.com_XXZT.WatermarkText = "请选择消息状态";
            // 
            // cb_all
            // 
            this.cb_all.Text = "全部";
            // 
            // cb_wyd
            // 
            this.cb_wyd.Text = "未阅读";
            // 
            // cb_yck
            // 
            this.cb_yck.Text = "已查看";
            // 
            // cb_yyd
            // 
            this.cb_yyd.Text = "已阅读";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(344, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(62, 23);
            this.labelX2.TabIndex = 21;
            this.labelX2.Text = "消息状态:";
            // 
            // txt_XXNR
            // 
            this.txt_XXNR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            // 
            // 
            // 
            this.txt_XXNR.Border.Class = "TextBoxBorder";
            this.txt_XXNR.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_XXNR.ForeColor = System.Drawing.Color.Black;
            this.txt_XXNR.Location = new System.Drawing.Point(81, 18);
            this.txt_XXNR.Name = "txt_XXNR";
            this.txt_XXNR.Size = new System.Drawing.Size(248, 21);
            this.txt_XXNR.TabIndex = 20;
            this.txt_XXNR.WatermarkText = "请输入消息标题、摘要、内容";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(12, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(62, 20);
            this.labelX1.TabIndex = 19;
            this.labelX1.Text = "消息内容:";
            // 
            // dg_NsrBDXX
            // 
            this.dg_NsrBDXX.AllowUserToAddRows = false;
            this.dg_NsrBDXX.AllowUserToDeleteRows = false;
            this.dg_NsrBDXX.AllowUserToResizeColumns = false;
            this.dg_NsrBDXX.AllowUserToResizeRows = false;
            this.dg_NsrBDXX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_NsrBDXX.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_NsrBDXX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_NsrBDXX.ColumnHeadersHeight = 25;
            this.dg_NsrBDXX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Xuhao,
            this.col_Nsrsbh,
            this.col_Nsrmc,
            this.col_Swjgmc,
            this.col_bdrq,
            this.col_bdzt,
            this.lbl_nsrxxid,
            this.Column1,
            this.cl_look,
            this.cl_delete});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_NsrBDXX.DefaultCellStyle = dataGridViewCellStyle5;
            this.dg_NsrBDXX.EnableHeadersVisualStyles = false;
            this.dg_NsrBDXX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.dg_NsrBDXX.Location = new System.Drawing.Point(0, 48);
            this.dg_NsrBDXX.MultiSelect = false;
            this.dg_NsrBDXX.Name = "dg_NsrBDXX";
            this.dg_NsrBDXX.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_NsrBDXX.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dg_NsrBDXX.RowHeadersVisible = false;
            this.dg_NsrBDXX.RowTemplate.Height = 30;
            this.dg_NsrBDXX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_NsrBDXX.Size = new System.Drawing.Size(727, 359);
            this.dg_NsrBDXX.TabIndex = 13;
            this.dg_NsrBDXX.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_NsrBDXX_CellContentClick);
            // 
            // col_Xuhao
            // 
            this.col_Xuhao.DataPropertyName = "mid";
            this.col_Xuhao.FillWeight = 40F;
            this.col_Xuhao.HeaderText = "消息主键";
            this.col_Xuhao.Name = "col_Xuhao";
            this.col_Xuhao.ReadOnly = true;
            this.col_Xuhao.TextAlignment = System.Drawing.StringAlignment.Center;
            this.col_Xuhao.Visible = false;
            this.col_Xuhao.Width = 40;
            // 
            // col_Nsrsbh
            // 
            this.col_Nsrsbh.DataPropertyName = "MSGTITLE";
            this.col_Nsrsbh.FillWeight = 150F;
            this.col_Nsrsbh.HeaderText = "标题";
            this.col_Nsrsbh.Name = "col_Nsrsbh";
            this.col_Nsrsbh.ReadOnly = true;
            this.col_Nsrsbh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_Nsrsbh.Width = 150;
            this.col_Nsrsbh.WordWrap = true;
            // 
            // col_Nsrmc
            // 
            this.col_Nsrmc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_Nsrmc.DataPropertyName = "MSGZY";
            this.col_Nsrmc.FillWeight = 210F;
            this.col_Nsrmc.HeaderText = "消息摘要";
            this.col_Nsrmc.Name = "col_Nsrmc";
            this.col_Nsrmc.ReadOnly = true;
            this.col_Nsrmc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_Nsrmc.TextAlignment = System.Drawing.StringAlignment.Far;
            this.col_Nsrmc.WordWrap = true;
            // 
            // col_Swjgmc
            // 
            this.col_Swjgmc.DataPropertyName = "ISMUSTREAD";
            this.col_Swjgmc.FillWeight = 80F;
            this.col_Swjgmc.HeaderText = "是否必读";
            this.col_Swjgmc.Name = "col_Swjgmc";
            this.col_Swjgmc.ReadOnly = true;
            this.col_Swjgmc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_Swjgmc.TextAlignment = System.Drawing.StringAlignment.Center;
            this.col_Swjgmc.Width = 84;
            this.col_Swjgmc.WordWrap = true;
            // 
            // col_bdrq
            // 
            this.col_bdrq.DataPropertyName = "FSSJ";
            this.col_bdrq.FillWeight = 80F;
            this.col_bdrq.HeaderText = "发送时间";
            this.col_bdrq.Name = "col_bdrq";
            this.col_bdrq.ReadOnly = true;
            this.col_bdrq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_bdrq.TextAlignment = System.Drawing.StringAlignment.Center;
            this.col_bdrq.Width = 80;
            this.col_bdrq.WordWrap = true;
            // 
            // col_bdzt
            // 
            this.col_bdzt.DataPropertyName = "MSGYSQ_Q";
            this.col_bdzt.FillWeight = 70F;
            this.col_bdzt.HeaderText = "有效期起";
            this.col_bdzt.Name = "col_bdzt";
            this.col_bdzt.ReadOnly = true;
            this.col_bdzt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_bdzt.TextAlignment = System.Drawing.StringAlignment.Center;
            this.col_bdzt.Visible = false;
            this.col_bdzt.Width = 70;
            // 
            // lbl_nsrxxid
            // 
            this.lbl_nsrxxid.DataPropertyName = "MSGYSQ_Z";
            this.lbl_nsrxxid.FillWeight = 70F;
            this.lbl_nsrxxid.HeaderText = "有效期止";
            this.lbl_nsrxxid.Name = "lbl_nsrxxid";
            this.lbl_nsrxxid.ReadOnly = true;
            this.lbl_nsrxxid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.lbl_nsrxxid.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_nsrxxid.Visible = false;
            this.lbl_nsrxxid.Width = 70;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "MSGSTATUS";
            this.Column1.FillWeight = 80F;
            this.Column1.HeaderText = "消息状态";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 80;
            // 
            // cl_look
            // 
            this.cl_look.DataPropertyName = "OP1";
            this.cl_look.FillWeight = 60F;
            this.cl_look.HeaderText = "查看";
            this.cl_look.Name = "cl_look";
            this.cl_look.ReadOnly = true;
            this.cl_look.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cl_look.Text = null;
            this.cl_look.Width = 60;
            // 
            // cl_delete
            // 
            this.cl_delete.DataPropertyName = "OP2";
            this.cl_delete.FillWeight = 60F;
            this.cl_delete.HeaderText = "删除";
            this.cl_delete.Name = "cl_delete";
            this.cl_delete.ReadOnly = true;
            this.cl_delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cl_delete.Text = null;
            this.cl_delete.Width = 60;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "财税专家消息";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(736, 467);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 15;
            // 
            // titleControl1
            // 
            this.titleControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleControl1.BackgroundImage")));
            this.titleControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleControl1.Location = new System.Drawing.Point(0, 0);
            this.titleControl1.Name = "titleControl1";
            this.titleControl1.Size = new System.Drawing.Size(736, 23);
            this.titleControl1.TabIndex = 14;
            this.titleControl1.Text = "titleControl1";
            // 
            // dataGridViewLabelXColumn1
            // 
            this.dataGridViewLabelXColumn1.DataPropertyName = "id";
            this.dataGridViewLabelXColumn1.FillWeight = 40F;
            this.dataGridViewLabelXColumn1.HeaderText = "消息主键";
            this.dataGridViewLabelXColumn1.Name = "dataGridViewLabelXColumn1";
            this.dataGridViewLabelXColumn1.ReadOnly = true;
            this.dataGridViewLabelXColumn1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn1.Visible = false;
            this.dataGridViewLabelXColumn1.Width = 40;
            // 
            // dataGridViewLabelXColumn2
            // 
            this.dataGridViewLabelXColumn2.DataPropertyName = "messageTitle";
            this.dataGridViewLabelXColumn2.FillWeight = 200F;
            this.dataGridViewLabelXColumn2.HeaderText = "标题";
            this.dataGridViewLabelXColumn2.Name = "dataGridViewLabelXColumn2";
            this.dataGridViewLabelXColumn2.ReadOnly = true;
            this.dataGridViewLabelXColumn2.Width = 200;
            this.dataGridViewLabelXColumn2.WordWrap = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "messageContet";
            this.Column2.FillWeight = 350F;
            this.Column2.HeaderText = "消息内容";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.WordWrap = true;
            // 
            // dataGridViewLabelXColumn8
            // 
            this.dataGridViewLabelXColumn8.DataPropertyName = "isread";
            this.dataGridViewLabelXColumn8.FillWeight = 80F;
            this.dataGridViewLabelXColumn8.HeaderText = "消息状态";
            this.dataGridViewLabelXColumn8.Name = "dataGridViewLabelXColumn8";
            this.dataGridViewLabelXColumn8.ReadOnly = true;
            this.dataGridViewLabelXColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn8.Width = 80;
            // 
            // cc_look
            // 
            this.cc_look.DataPropertyName = "OP1";
            this.cc_look.FillWeight = 60F;
            this.cc_look.HeaderText = "查看";
            this.cc_look.Name = "cc_look";
            this.cc_look.ReadOnly = true;
            this.cc_look.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cc_look.Text = null;
            this.cc_look.Width = 60;
            // 
            // cc_delete
            // 
            this.cc_delete.DataPropertyName = "OP2";
            this.cc_delete.FillWeight = 60F;
            this.cc_delete.HeaderText = "删除";
            this.cc_delete.Name = "cc_delete";
            this.cc_delete.ReadOnly = true;
            this.cc_delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cc_delete.Text = null;
            this.cc_delete.Width = 60;
            // 
            // FrmMsgList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(736, 467);
            this.Controls.Add(this.titleControl1);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMsgList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "财税专家消息盒子";
            this.TitleText = "财税专家消息盒子";
            this.Load += new System.EventHandler(this.FrmMsgList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_12366)).EndInit();
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_NsrBDXX)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        public DevComponents.DotNetBar.Controls.DataGridViewX dg_NsrBDXX;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.ButtonX btn_Sel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx com_XXZT;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_XXNR;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.ComboItem cb_all;
        private DevComponents.Editors.ComboItem cb_wyd;
        private DevComponents.Editors.ComboItem cb_yck;
        private TitleControl titleControl1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.Editors.ComboItem cb_yyd;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.ButtonX bt_Sel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx com_Sel1;
        private DevComponents.Editors.ComboItem cl_look1;
        private DevComponents.Editors.ComboItem cl_look2;
        private DevComponents.Editors.ComboItem cl_look3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_content1;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.DataGridViewX dg_12366;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_Xuhao;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_Nsrsbh;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_Nsrmc;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_Swjgmc;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_bdrq;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn col_bdzt;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn lbl_nsrxxid;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column1;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn cl_look;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn cl_delete;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn8;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn cc_look;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn cc_delete;
    }
}
