namespace milera.setting
{
    partial class UserGXSZ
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserGXSZ));
            this.grb_Tab = new System.Windows.Forms.GroupBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.dgv_JSXX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.QXMC = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.QXBM = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.LBSH = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grpBox = new System.Windows.Forms.GroupBox();
            this.switchIE = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lb_IE = new DevComponents.DotNetBar.LabelX();
            this.labelXT = new DevComponents.DotNetBar.LabelX();
            this.switchButton2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btn_SwitchSH = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.advTree1 = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.grb_Tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JSXX)).BeginInit();
            this.grpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb_Tab
            // 
            this.grb_Tab.BackColor = System.Drawing.Color.Transparent;
            this.grb_Tab.Controls.Add(this.labelX3);
            this.grb_Tab.Controls.Add(this.btn_Save);
            this.grb_Tab.Controls.Add(this.dgv_JSXX);
            this.grb_Tab.Controls.Add(this.grpBox);
            this.grb_Tab.Controls.Add(this.advTree1);
            this.grb_Tab.Controls.Add(this.btnSave);
            this.grb_Tab.Controls.Add(this.labelX6);
            this.grb_Tab.ForeColor = System.Drawing.Color.Black;
            this.grb_Tab.Location = new System.Drawing.Point(36, 23);
            this.grb_Tab.Name = "grb_Tab";
            this.grb_Tab.Size = new System.Drawing.Size(771, 572);
            this.grb_Tab.TabIndex = 1;
            this.grb_Tab.TabStop = false;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(89, 297);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(486, 23);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "请设置系统内部审核(√为启用，空为停用)。";
            this.labelX3.Visible = false;
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Location = new System.Drawing.Point(581, 309);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Save.TabIndex = 9;
            this.btn_Save.Text = "保 存";
            this.btn_Save.Visible = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // dgv_JSXX
            // 
            this.dgv_JSXX.AllowUserToAddRows = false;
            this.dgv_JSXX.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_JSXX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_JSXX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_JSXX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.QXMC,
            this.QXBM,
            this.LBSH});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_JSXX.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_JSXX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.dgv_JSXX.Location = new System.Drawing.Point(104, 355);
            this.dgv_JSXX.Name = "dgv_JSXX";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_JSXX.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_JSXX.RowTemplate.Height = 23;
            this.dgv_JSXX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_JSXX.Size = new System.Drawing.Size(592, 111);
            this.dgv_JSXX.TabIndex = 8;
            this.dgv_JSXX.Visible = false;
            // 
            // QXMC
            // 
            this.QXMC.HeaderText = "角色名称";
            this.QXMC.Name = "QXMC";
            this.QXMC.ReadOnly = true;
            this.QXMC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // QXBM
            // 
            this.QXBM.HeaderText = "角色编号";
            this.QXBM.Name = "QXBM";
            this.QXBM.ReadOnly = true;
            this.QXBM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.QXBM.Width = 150;
            // 
            // LBSH
            // 
            this.LBSH.HeaderText = "内部审核";
            this.LBSH.Name = "LBSH";
            this.LBSH.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LBSH.Width = 120;
            // 
            // grpBox
            // 
            this.grpBox.Controls.Add(this.switchIE);
            this.grpBox.Controls.Add(this.lb_IE);
            this.grpBox.Controls.Add(this.labelXT);
            this.grpBox.Controls.Add(this.switchButton2);
            this.grpBox.Controls.Add(this.labelX1);
            this.grpBox.Controls.Add(this.btn_SwitchSH);
            this.grpBox.Location = new System.Drawing.Point(93, 61);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new System.Drawing.Size(593, 230);
            this.grpBox.TabIndex = 6;
            this.grpBox.TabStop = false;
            this.grpBox.Text = "系统参数";
            // 
            // switchIE
            // 
            this.switchIE.BackgroundStyle.Class = "";
            this.switchIE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchIE.Location = new System.Drawing.Point(420, 123);
            this.switchIE.Name = "switchIE";
            this.switchIE.OffText = "否";
            this.switchIE.OnText = "是";
            this.switchIE.Size = new System.Drawing.Size(66, 22);
            this.switchIE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchIE.TabIndex = 11;
            this.switchIE.Tag = "SOLMEREN4000BROWSER";
            this.switchIE.ValueChanging += new System.EventHandler(this.switchIE_ValueChanging);
            this.switchIE.ValueChanged += new System.EventHandler(this.switchIE_ValueChanged);
            // 
            // lb_IE
            // 
            this.lb_IE.BackgroundStyle.Class = "";
            this.lb_IE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_IE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_IE.ForeColor = System.Drawing.Color.Black;
            this.lb_IE.Location = new System.Drawing.Point(28, 123);
            this.lb_IE.Name = "lb_IE";
            this.lb_IE.Size = new System.Drawing.Size(326, 23);
            this.lb_IE.TabIndex = 10;
            this.lb_IE.Tag = "SOLMEREN4000BROWSER";
            this.lb_IE.Text = "3.是否启用IE浏览模式";
            // 
            // labelXT
            // 
            this.labelXT.BackgroundStyle.Class = "";
            this.labelXT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXT.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelXT.ForeColor = System.Drawing.Color.Black;
            this.labelXT.Location = new System.Drawing.Point(28, 75);
            this.labelXT.Name = "labelXT";
            this.labelXT.Size = new System.Drawing.Size(326, 23);
            this.labelXT.TabIndex = 9;
            this.labelXT.Tag = "SOLMEREN4000AutoReport";
            this.labelXT.Text = "2.当月首次下载核定信息时是否自动创建报表";
            // 
            // switchButton2
            // 
            this.switchButton2.BackgroundStyle.Class = "";
            this.switchButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton2.Location = new System.Drawing.Point(419, 75);
            this.switchButton2.Name = "switchButton2";
            this.switchButton2.OffText = "否";
            this.switchButton2.OnText = "是";
            this.switchButton2.Size = new System.Drawing.Size(66, 22);
            this.switchButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton2.TabIndex = 8;
            this.switchButton2.Tag = "SOLMEREN4000AutoReport";
            this.switchButton2.ValueChanged += new System.EventHandler(this.switchButton2_ValueChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(28, 29);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(233, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Tag = "isrenvanexstartmax";
            this.labelX1.Text = "1.是否将内部审核权限赋予操作员角色";
            // 
            // btn_SwitchSH
            // 
            this.btn_SwitchSH.BackgroundStyle.Class = "";
            this.btn_SwitchSH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btn_SwitchSH.Location = new System.Drawing.Point(420, 28);
            this.btn_SwitchSH.Name = "btn_SwitchSH";
            this.btn_SwitchSH.OffText = "否";
            this.btn_SwitchSH.OnText = "是";
            this.btn_SwitchSH.Size = new System.Drawing.Size(66, 22);
            this.btn_SwitchSH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_SwitchSH.TabIndex = 5;
            this.btn_SwitchSH.Tag = "SOLMEREN4000SH";
            this.btn_SwitchSH.ValueChanged += new System.EventHandler(this.btn_SwitchSH_ValueChanged);
            // 
            // advTree1
            // 
            this.advTree1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTree1.AllowDrop = true;
            this.advTree1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.advTree1.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advTree1.ForeColor = System.Drawing.Color.Black;
            this.advTree1.LicenseKey = "<DOTNETBAR-LICENSE-KEY>";
            this.advTree1.Location = new System.Drawing.Point(104, 489);
            this.advTree1.Name = "advTree1";
            this.advTree1.NodesConnector = this.nodeConnector1;
            this.advTree1.NodeStyle = this.elementStyle1;
            this.advTree1.PathSeparator = ";";
            this.advTree1.Size = new System.Drawing.Size(592, 75);
            this.advTree1.Styles.Add(this.elementStyle1);
            this.advTree1.TabIndex = 4;
            this.advTree1.Text = "advTree1";
            this.advTree1.Visible = false;
            this.advTree1.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTree1_NodeClick);
            this.advTree1.NodeDoubleClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTree1_NodeDoubleClick);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.Color.Black;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.FocusCuesEnabled = false;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(590, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnSave.Size = new System.Drawing.Size(96, 28);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = " 保 存";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point(93, 31);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(458, 23);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "请设置系统功能";
            this.labelX6.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.grb_Tab);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(835, 635);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // UserGXSZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "UserGXSZ";
            this.Size = new System.Drawing.Size(835, 635);
            this.grb_Tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JSXX)).EndInit();
            this.grpBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grb_Tab;
        private DevComponents.AdvTree.AdvTree advTree1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.GroupBox grpBox;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.SwitchButton btn_SwitchSH;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_JSXX;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn QXMC;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn QXBM;
        private System.Windows.Forms.DataGridViewCheckBoxColumn LBSH;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelXT;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;
        private DevComponents.DotNetBar.Controls.SwitchButton switchIE;
        private DevComponents.DotNetBar.LabelX lb_IE;
    }
}
