namespace BelbeFen
{
    partial class FrmPrint_New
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrint_New));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radZDDY = new System.Windows.Forms.RadioButton();
            this.radDQDY = new System.Windows.Forms.RadioButton();
            this.radQBDY = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkZFDY = new System.Windows.Forms.CheckBox();
            this.chkZDFY = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nFS = new System.Windows.Forms.NumericUpDown();
            this.btnYL = new DevComponents.DotNetBar.ButtonX();
            this.btnDY = new DevComponents.DotNetBar.ButtonX();
            this.btnGB = new DevComponents.DotNetBar.ButtonX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbPrintName = new System.Windows.Forms.ComboBox();
            this.lblPrintType = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFS)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.groupBox1.Controls.Add(this.textBoxX1);
            this.groupBox1.Controls.Add(this.radZDDY);
            this.groupBox1.Controls.Add(this.radDQDY);
            this.groupBox1.Controls.Add(this.radQBDY);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(11, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(231, 114);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "打印范围";
            // 
            // textBoxX1
            // 
            this.textBoxX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Enabled = false;
            this.textBoxX1.ForeColor = System.Drawing.Color.Black;
            this.textBoxX1.Location = new System.Drawing.Point(5, 77);
            this.textBoxX1.MaxLength = 30;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(208, 21);
            this.textBoxX1.TabIndex = 3;
            this.textBoxX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxX1_KeyDown);
            // 
            // radZDDY
            // 
            this.radZDDY.AutoSize = true;
            this.radZDDY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.radZDDY.ForeColor = System.Drawing.Color.Black;
            this.radZDDY.Location = new System.Drawing.Point(5, 56);
            this.radZDDY.Name = "radZDDY";
            this.radZDDY.Size = new System.Drawing.Size(209, 16);
            this.radZDDY.TabIndex = 2;
            this.radZDDY.Text = "打印指定表页(1,3,5,7)，有效范围";
            this.radZDDY.UseVisualStyleBackColor = false;
            this.radZDDY.CheckedChanged += new System.EventHandler(this.radZDDY_CheckedChanged);
            // 
            // radDQDY
            // 
            this.radDQDY.AutoSize = true;
            this.radDQDY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.radDQDY.Checked = true;
            this.radDQDY.ForeColor = System.Drawing.Color.Black;
            this.radDQDY.Location = new System.Drawing.Point(6, 26);
            this.radDQDY.Name = "radDQDY";
            this.radDQDY.Size = new System.Drawing.Size(71, 16);
            this.radDQDY.TabIndex = 1;
            this.radDQDY.TabStop = true;
            this.radDQDY.Text = "当前表页";
            this.radDQDY.UseVisualStyleBackColor = false;
            // 
            // radQBDY
            // 
            this.radQBDY.AutoSize = true;
            this.radQBDY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.radQBDY.ForeColor = System.Drawing.Color.Black;
            this.radQBDY.Location = new System.Drawing.Point(142, 26);
            this.radQBDY.Name = "radQBDY";
            this.radQBDY.Size = new System.Drawing.Size(71, 16);
            this.radQBDY.TabIndex = 0;
            this.radQBDY.Text = "全部表页";
            this.radQBDY.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.groupBox2.Controls.Add(this.chkZFDY);
            this.groupBox2.Controls.Add(this.chkZDFY);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.nFS);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(251, 75);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(231, 114);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选项";
            // 
            // chkZFDY
            // 
            this.chkZFDY.AutoSize = true;
            this.chkZFDY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.chkZFDY.ForeColor = System.Drawing.Color.Black;
            this.chkZFDY.Location = new System.Drawing.Point(77, 56);
            this.chkZFDY.Name = "chkZFDY";
            this.chkZFDY.Size = new System.Drawing.Size(72, 16);
            this.chkZFDY.TabIndex = 3;
            this.chkZFDY.Text = "逐份打印";
            this.chkZFDY.UseVisualStyleBackColor = false;
            // 
            // chkZDFY
            // 
            this.chkZDFY.AutoSize = true;
            this.chkZDFY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.chkZDFY.ForeColor = System.Drawing.Color.Black;
            this.chkZDFY.Location = new System.Drawing.Point(77, 82);
            this.chkZDFY.Name = "chkZDFY";
            this.chkZDFY.Size = new System.Drawing.Size(72, 16);
            this.chkZDFY.TabIndex = 2;
            this.chkZDFY.Text = "自动分页";
            this.chkZDFY.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "打印份数：";
            // 
            // nFS
            // 
            this.nFS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.nFS.ForeColor = System.Drawing.Color.Black;
            this.nFS.Location = new System.Drawing.Point(77, 26);
            this.nFS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nFS.Name = "nFS";
            this.nFS.Size = new System.Drawing.Size(134, 21);
            this.nFS.TabIndex = 0;
            this.nFS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnYL
            // 
            this.btnYL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYL.FocusCuesEnabled = false;
            this.btnYL.Location = new System.Drawing.Point(210, 205);
            this.btnYL.Name = "btnYL";
            this.btnYL.Size = new System.Drawing.Size(75, 23);
            this.btnYL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYL.TabIndex = 2;
            this.btnYL.Text = "预览";
            this.btnYL.Click += new System.EventHandler(this.btnYL_Click);
            // 
            // btnDY
            // 
            this.btnDY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDY.FocusCuesEnabled = false;
            this.btnDY.Location = new System.Drawing.Point(309, 205);
            this.btnDY.Name = "btnDY";
            this.btnDY.Size = new System.Drawing.Size(75, 23);
            this.btnDY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDY.TabIndex = 3;
            this.btnDY.Text = "打印";
            this.btnDY.Click += new System.EventHandler(this.btnDY_Click);
            // 
            // btnGB
            // 
            this.btnGB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGB.FocusCuesEnabled = false;
            this.btnGB.Location = new System.Drawing.Point(406, 205);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGB.TabIndex = 4;
            this.btnGB.Text = "关闭";
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.groupBox3.Controls.Add(this.cmbPrintName);
            this.groupBox3.Controls.Add(this.lblPrintType);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(12, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(470, 60);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "打印机";
            // 
            // cmbPrintName
            // 
            this.cmbPrintName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.cmbPrintName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintName.ForeColor = System.Drawing.Color.Black;
            this.cmbPrintName.FormattingEnabled = true;
            this.cmbPrintName.Location = new System.Drawing.Point(100, 20);
            this.cmbPrintName.Name = "cmbPrintName";
            this.cmbPrintName.Size = new System.Drawing.Size(350, 20);
            this.cmbPrintName.TabIndex = 0;
            // 
            // lblPrintType
            // 
            this.lblPrintType.AutoSize = true;
            this.lblPrintType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.lblPrintType.ForeColor = System.Drawing.Color.Black;
            this.lblPrintType.Location = new System.Drawing.Point(98, 49);
            this.lblPrintType.Name = "lblPrintType";
            this.lblPrintType.Size = new System.Drawing.Size(0, 12);
            this.lblPrintType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(23, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "打印机名称：";
            // 
            // FrmPrint_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 247);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnGB);
            this.Controls.Add(this.btnDY);
            this.Controls.Add(this.btnYL);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrint_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印";
            this.Load += new System.EventHandler(this.FrmPrint_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFS)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radDQDY;
        private System.Windows.Forms.RadioButton radQBDY;
        private System.Windows.Forms.RadioButton radZDDY;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkZDFY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nFS;
        private System.Windows.Forms.CheckBox chkZFDY;
        private DevComponents.DotNetBar.ButtonX btnYL;
        private DevComponents.DotNetBar.ButtonX btnDY;
        private DevComponents.DotNetBar.ButtonX btnGB;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbPrintName;
        private System.Windows.Forms.Label lblPrintType;
        private System.Windows.Forms.Label label2;
    }
}
