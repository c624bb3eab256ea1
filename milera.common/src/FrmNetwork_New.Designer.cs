namespace milera.common
{
    partial class FrmNetwork_New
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNetwork_New));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnupdate = new DevComponents.DotNetBar.ButtonX();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.txtFWQDZ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnFWQTEST = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDLDK = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDLDZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtYZMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtYZYH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cboxYHYZ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtDLLX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btOK = new DevComponents.DotNetBar.ButtonX();
            this.btCancel = new DevComponents.DotNetBar.ButtonX();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.rfvDLDZ = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("代理地址不能为空！");
            this.rfvYZMM = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("验证密码不能为空!");
            this.rfvYZYH = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("验证用户名称不能为空!");
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.rfvDLDK = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("代理端口不能为空!");
            this.rangeValidator1 = new DevComponents.DotNetBar.Validator.RangeValidator();
            this.userMinTitle1 = new UserMinTitle();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnupdate);
            this.groupBox1.Controls.Add(this.btnadd);
            this.groupBox1.Controls.Add(this.txtFWQDZ);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(37, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 78);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络设置";
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.FocusCuesEnabled = false;
            this.btnDel.Location = new System.Drawing.Point(444, 33);
            this.btnDel.Name = "btnDel";
            this.btnDel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnDel.Size = new System.Drawing.Size(78, 23);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 25;
            this.btnDel.Text = "删除地址";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnupdate
            // 
            this.btnupdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnupdate.FocusCuesEnabled = false;
            this.btnupdate.Location = new System.Drawing.Point(360, 33);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnupdate.Size = new System.Drawing.Size(78, 23);
            this.btnupdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnupdate.TabIndex = 24;
            this.btnupdate.Text = "修改地址";
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // btnadd
            // 
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.FocusCuesEnabled = false;
            this.btnadd.Location = new System.Drawing.Point(276, 33);
            this.btnadd.Name = "btnadd";
            this.btnadd.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnadd.Size = new System.Drawing.Size(78, 23);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnadd.TabIndex = 23;
            this.btnadd.Text = "添加地址";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // txtFWQDZ
            // 
            this.txtFWQDZ.DisplayMember = "Text";
            this.txtFWQDZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtFWQDZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtFWQDZ.ForeColor = System.Drawing.Color.Black;
            this.txtFWQDZ.FormattingEnabled = true;
            this.txtFWQDZ.ItemHeight = 15;
            this.txtFWQDZ.Location = new System.Drawing.Point(103, 33);
            this.txtFWQDZ.Name = "txtFWQDZ";
            this.txtFWQDZ.Size = new System.Drawing.Size(165, 21);
            this.txtFWQDZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtFWQDZ.TabIndex = 22;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(26, 31);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(86, 23);
            this.labelX2.TabIndex = 15;
            this.labelX2.Text = "服务器地址：";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(241, 146);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(88, 17);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "国地税服务器：";
            this.labelX1.Visible = false;
            // 
            // btnFWQTEST
            // 
            this.btnFWQTEST.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFWQTEST.FocusCuesEnabled = false;
            this.btnFWQTEST.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFWQTEST.Image = ((System.Drawing.Image)(resources.GetObject("btnFWQTEST.Image")));
            this.btnFWQTEST.Location = new System.Drawing.Point(112, 312);
            this.btnFWQTEST.Name = "btnFWQTEST";
            this.btnFWQTEST.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnFWQTEST.Size = new System.Drawing.Size(105, 30);
            this.btnFWQTEST.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFWQTEST.TabIndex = 19;
            this.btnFWQTEST.Text = "通讯测试";
            this.btnFWQTEST.Click += new System.EventHandler(this.btnFWQTEST_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtDLDK);
            this.groupBox2.Controls.Add(this.txtDLDZ);
            this.groupBox2.Controls.Add(this.txtYZMM);
            this.groupBox2.Controls.Add(this.labelX10);
            this.groupBox2.Controls.Add(this.txtYZYH);
            this.groupBox2.Controls.Add(this.labelX9);
            this.groupBox2.Controls.Add(this.cboxYHYZ);
            this.groupBox2.Controls.Add(this.labelX8);
            this.groupBox2.Controls.Add(this.labelX7);
            this.groupBox2.Controls.Add(this.txtDLLX);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(37, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(550, 164);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "代理设置";
            // 
            // txtDLDK
            // 
            this.txtDLDK.BackColor = System.Drawing.Color.White;
            this.txtDLDK.Border.Class = "TextBoxBorder";
            this.txtDLDK.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDLDK.ForeColor = System.Drawing.Color.Black;
            this.txtDLDK.Location = new System.Drawing.Point(371, 56);
            this.txtDLDK.MaxLength = 9;
            this.txtDLDK.Name = "txtDLDK";
            this.txtDLDK.Size = new System.Drawing.Size(125, 21);
            this.txtDLDK.TabIndex = 34;
            this.superValidator1.SetValidator1(this.txtDLDK, this.rfvDLDZ);
            // 
            // txtDLDZ
            // 
            this.txtDLDZ.BackColor = System.Drawing.Color.White;
            this.txtDLDZ.Border.Class = "TextBoxBorder";
            this.txtDLDZ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDLDZ.ForeColor = System.Drawing.Color.Black;
            this.txtDLDZ.Location = new System.Drawing.Point(101, 56);
            this.txtDLDZ.Name = "txtDLDZ";
            this.txtDLDZ.Size = new System.Drawing.Size(155, 21);
            this.txtDLDZ.TabIndex = 33;
            this.superValidator1.SetValidator1(this.txtDLDZ, this.rfvDLDZ);
            // 
            // txtYZMM
            // 
            this.txtYZMM.BackColor = System.Drawing.Color.White;
            this.txtYZMM.Border.Class = "TextBoxBorder";
            this.txtYZMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYZMM.Enabled = false;
            this.txtYZMM.ForeColor = System.Drawing.Color.Black;
            this.txtYZMM.Location = new System.Drawing.Point(371, 123);
            this.txtYZMM.Name = "txtYZMM";
            this.txtYZMM.Size = new System.Drawing.Size(125, 21);
            this.txtYZMM.TabIndex = 27;
            this.txtYZMM.UseSystemPasswordChar = true;
            this.superValidator1.SetValidator1(this.txtYZMM, this.rfvYZMM);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(312, 122);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(78, 23);
            this.labelX10.TabIndex = 26;
            this.labelX10.Text = "验证密码：";
            // 
            // txtYZYH
            // 
            this.txtYZYH.BackColor = System.Drawing.Color.White;
            this.txtYZYH.Border.Class = "TextBoxBorder";
            this.txtYZYH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYZYH.Enabled = false;
            this.txtYZYH.ForeColor = System.Drawing.Color.Black;
            this.txtYZYH.Location = new System.Drawing.Point(101, 124);
            this.txtYZYH.Name = "txtYZYH";
            this.txtYZYH.Size = new System.Drawing.Size(155, 21);
            this.txtYZYH.TabIndex = 25;
            this.superValidator1.SetValidator1(this.txtYZYH, this.rfvYZYH);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(26, 123);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(69, 23);
            this.labelX9.TabIndex = 24;
            this.labelX9.Text = "验证用户：";
            // 
            // cboxYHYZ
            // 
            this.cboxYHYZ.BackColor = System.Drawing.Color.Transparent;
            this.cboxYHYZ.BackgroundStyle.Class = "";
            this.cboxYHYZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboxYHYZ.ForeColor = System.Drawing.Color.Black;
            this.cboxYHYZ.Location = new System.Drawing.Point(26, 89);
            this.cboxYHYZ.Name = "cboxYHYZ";
            this.cboxYHYZ.Size = new System.Drawing.Size(100, 23);
            this.cboxYHYZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboxYHYZ.TabIndex = 23;
            this.cboxYHYZ.Text = "用户验证";
            this.cboxYHYZ.CheckedChanged += new System.EventHandler(this.cboxYHYZ_CheckedChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(311, 56);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(79, 23);
            this.labelX8.TabIndex = 21;
            this.labelX8.Text = "代理端口：";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(26, 54);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(69, 23);
            this.labelX7.TabIndex = 19;
            this.labelX7.Text = "代理地址：";
            // 
            // txtDLLX
            // 
            this.txtDLLX.DisplayMember = "Text";
            this.txtDLLX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtDLLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtDLLX.ForeColor = System.Drawing.Color.Black;
            this.txtDLLX.FormattingEnabled = true;
            this.txtDLLX.ItemHeight = 15;
            this.txtDLLX.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem1});
            this.txtDLLX.Location = new System.Drawing.Point(101, 20);
            this.txtDLLX.Name = "txtDLLX";
            this.txtDLLX.Size = new System.Drawing.Size(155, 21);
            this.txtDLLX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtDLLX.TabIndex = 18;
            this.txtDLLX.SelectedIndexChanged += new System.EventHandler(this.txtDLLX_SelectedIndexChanged);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "不使用代理";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "HTTP代理";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(26, 20);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(69, 23);
            this.labelX6.TabIndex = 16;
            this.labelX6.Text = "代理类型：";
            // 
            // btOK
            // 
            this.btOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btOK.FocusCuesEnabled = false;
            this.btOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
            this.btOK.Location = new System.Drawing.Point(251, 312);
            this.btOK.Name = "btOK";
            this.btOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btOK.Size = new System.Drawing.Size(105, 30);
            this.btOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btOK.TabIndex = 40;
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btCancel.FocusCuesEnabled = false;
            this.btCancel.Font = new System.Drawing.Font("宋体", 9F);
            this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.Location = new System.Drawing.Point(390, 312);
            this.btCancel.Name = "btCancel";
            this.btCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btCancel.Size = new System.Drawing.Size(105, 30);
            this.btCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btCancel.TabIndex = 39;
            this.btCancel.Text = "取消";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // superValidator1
            // 
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.LicenseKey = "00000000-0000-0000-0000-000000000000";
            // 
            // rfvDLDZ
            // 
            this.rfvDLDZ.ErrorMessage = "代理地址不能为空！";
            this.rfvDLDZ.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rfvYZMM
            // 
            this.rfvYZMM.Enabled = false;
            this.rfvYZMM.ErrorMessage = "验证密码不能为空!";
            this.rfvYZMM.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rfvYZYH
            // 
            this.rfvYZYH.Enabled = false;
            this.rfvYZYH.ErrorMessage = "验证用户名称不能为空!";
            this.rfvYZYH.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "00000000-0000-0000-0000-000000000000";
            // 
            // rfvDLDK
            // 
            this.rfvDLDK.ErrorMessage = "代理端口不能为空!";
            this.rfvDLDK.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rangeValidator1
            // 
            this.rangeValidator1.ErrorMessage = "端口号设置有误（0-9999）！";
            this.rangeValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.rangeValidator1.MaximumValue = "9999";
            this.rangeValidator1.MinimumValue = "0";
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.BackColor = System.Drawing.Color.White;
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.ForeColor = System.Drawing.Color.Black;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Margin = new System.Windows.Forms.Padding(4);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(619, 30);
            this.userMinTitle1.TabIndex = 42;
            // 
            // FrmNetwork_New
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderColor = new DevComponents.DotNetBar.Metro.BorderColors(System.Drawing.Color.FromArgb(13, 120, 214), System.Drawing.Color.FromArgb(13, 120, 214), System.Drawing.Color.FromArgb(13, 120, 214), System.Drawing.Color.FromArgb(13, 120, 214));
            this.ClientSize = new System.Drawing.Size(619, 360);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btnFWQTEST);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(619, 360);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(619, 360);
            this.Name = "FrmNetwork_New";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Sizable = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网络设置";
            this.Load += new System.EventHandler(this.FrmNetwork_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btnFWQTEST;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZMM;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZYH;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX cboxYHYZ;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtDLLX;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btCancel;
        private DevComponents.DotNetBar.ButtonX btOK;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtFWQDZ;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnupdate;
        private DevComponents.DotNetBar.ButtonX btnadd;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDLDZ;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvDLDZ;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvDLDK;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvYZYH;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvYZMM;
        private DevComponents.DotNetBar.Validator.RangeValidator rangeValidator1;
        private UserMinTitle userMinTitle1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDLDK;
    }
}
