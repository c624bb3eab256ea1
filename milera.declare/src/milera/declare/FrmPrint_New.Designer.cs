namespace milera.declare
{
    partial class FrmPrint_New
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrint_New));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkListSheet = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkZFDY = new System.Windows.Forms.CheckBox();
            this.chkZDFY = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nFS = new System.Windows.Forms.NumericUpDown();
            this.btnDY = new DevComponents.DotNetBar.ButtonX();
            this.btnGB = new DevComponents.DotNetBar.ButtonX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbPrintName = new System.Windows.Forms.ComboBox();
            this.lblPrintType = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radQBDY = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListSheet)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFS)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.groupBox1.Controls.Add(this.chkListSheet);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(19, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 219);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "打印范围";
            // 
            // chkListSheet
            // 
            this.chkListSheet.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.chkListSheet.AllowDrop = true;
            this.chkListSheet.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.chkListSheet.BackgroundStyle.Class = "TreeBorderKey";
            this.chkListSheet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkListSheet.DragDropEnabled = false;
            this.chkListSheet.DragDropNodeCopyEnabled = false;
            this.chkListSheet.ForeColor = System.Drawing.Color.Black;
            this.chkListSheet.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.chkListSheet.Location = new System.Drawing.Point(10, 22);
            this.chkListSheet.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkListSheet.Name = "chkListSheet";
            this.chkListSheet.NodeHorizontalSpacing = 2;
            this.chkListSheet.NodesConnector = this.nodeConnector1;
            this.chkListSheet.NodeStyle = this.elementStyle1;
            this.chkListSheet.PathSeparator = ";";
            this.chkListSheet.Size = new System.Drawing.Size(374, 192);
            this.chkListSheet.Styles.Add(this.elementStyle1);
            this.chkListSheet.Styles.Add(this.elementStyle2);
            this.chkListSheet.Styles.Add(this.elementStyle4);
            this.chkListSheet.TabIndex = 7;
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
            // elementStyle2
            // 
            this.elementStyle2.BackColor = System.Drawing.Color.FromArgb(221, 230, 247);
            this.elementStyle2.BackColor2 = System.Drawing.Color.FromArgb(138, 168, 228);
            this.elementStyle2.BackColorGradientAngle = 90;
            this.elementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderBottomWidth = 1;
            this.elementStyle2.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderLeftWidth = 1;
            this.elementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderRightWidth = 1;
            this.elementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderTopWidth = 1;
            this.elementStyle2.Class = "";
            this.elementStyle2.CornerDiameter = 4;
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Description = "Blue";
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.PaddingBottom = 1;
            this.elementStyle2.PaddingLeft = 1;
            this.elementStyle2.PaddingRight = 1;
            this.elementStyle2.PaddingTop = 1;
            this.elementStyle2.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle4
            // 
            this.elementStyle4.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(155, 153, 183);
            this.elementStyle4.BackColorGradientAngle = 90;
            this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderBottomWidth = 1;
            this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderLeftWidth = 1;
            this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderRightWidth = 1;
            this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderTopWidth = 1;
            this.elementStyle4.Class = "";
            this.elementStyle4.CornerDiameter = 4;
            this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle4.Description = "SilverMist";
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.PaddingBottom = 1;
            this.elementStyle4.PaddingLeft = 1;
            this.elementStyle4.PaddingRight = 1;
            this.elementStyle4.PaddingTop = 1;
            this.elementStyle4.TextColor = System.Drawing.Color.FromArgb(87, 86, 113);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.groupBox2.Controls.Add(this.chkZFDY);
            this.groupBox2.Controls.Add(this.chkZDFY);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.nFS);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(416, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(127, 133);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选项";
            // 
            // chkZFDY
            // 
            this.chkZFDY.AutoSize = true;
            this.chkZFDY.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.chkZFDY.ForeColor = System.Drawing.Color.Black;
            this.chkZFDY.Location = new System.Drawing.Point(13, 67);
            this.chkZFDY.Name = "chkZFDY";
            this.chkZFDY.Size = new System.Drawing.Size(72, 16);
            this.chkZFDY.TabIndex = 3;
            this.chkZFDY.Text = "逐份打印";
            this.chkZFDY.UseVisualStyleBackColor = false;
            // 
            // chkZDFY
            // 
            this.chkZDFY.AutoSize = true;
            this.chkZDFY.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.chkZDFY.ForeColor = System.Drawing.Color.Black;
            this.chkZDFY.Location = new System.Drawing.Point(13, 94);
            this.chkZDFY.Name = "chkZDFY";
            this.chkZDFY.Size = new System.Drawing.Size(72, 16);
            this.chkZDFY.TabIndex = 2;
            this.chkZDFY.Text = "自动分页";
            this.chkZDFY.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "打印份数：";
            // 
            // nFS
            // 
            this.nFS.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.nFS.ForeColor = System.Drawing.Color.Black;
            this.nFS.Location = new System.Drawing.Point(77, 28);
            this.nFS.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nFS.Name = "nFS";
            this.nFS.Size = new System.Drawing.Size(35, 21);
            this.nFS.TabIndex = 0;
            this.nFS.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnDY
            // 
            this.btnDY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDY.Image = ((System.Drawing.Image)(resources.GetObject("btnDY.Image")));
            this.btnDY.Location = new System.Drawing.Point(190, 348);
            this.btnDY.Name = "btnDY";
            this.btnDY.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnDY.Size = new System.Drawing.Size(75, 25);
            this.btnDY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDY.TabIndex = 3;
            this.btnDY.Text = "打印";
            this.btnDY.Click += new System.EventHandler(this.btnDY_Click);
            // 
            // btnGB
            // 
            this.btnGB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGB.Image = ((System.Drawing.Image)(resources.GetObject("btnGB.Image")));
            this.btnGB.Location = new System.Drawing.Point(311, 348);
            this.btnGB.Name = "btnGB";
            this.btnGB.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnGB.Size = new System.Drawing.Size(75, 25);
            this.btnGB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGB.TabIndex = 4;
            this.btnGB.Text = "关闭";
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.groupBox3.Controls.Add(this.cmbPrintName);
            this.groupBox3.Controls.Add(this.lblPrintType);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(20, 36);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(523, 60);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "打印机";
            // 
            // cmbPrintName
            // 
            this.cmbPrintName.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.cmbPrintName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintName.ForeColor = System.Drawing.Color.Black;
            this.cmbPrintName.FormattingEnabled = true;
            this.cmbPrintName.Location = new System.Drawing.Point(100, 20);
            this.cmbPrintName.Name = "cmbPrintName";
            this.cmbPrintName.Size = new System.Drawing.Size(408, 20);
            this.cmbPrintName.TabIndex = 0;
            // 
            // lblPrintType
            // 
            this.lblPrintType.AutoSize = true;
            this.lblPrintType.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.lblPrintType.ForeColor = System.Drawing.Color.Black;
            this.lblPrintType.Location = new System.Drawing.Point(98, 49);
            this.lblPrintType.Name = "lblPrintType";
            this.lblPrintType.Size = new System.Drawing.Size(0, 12);
            this.lblPrintType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(16, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "打印机名称：";
            // 
            // radQBDY
            // 
            this.radQBDY.AutoSize = true;
            this.radQBDY.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.radQBDY.ForeColor = System.Drawing.Color.Black;
            this.radQBDY.Location = new System.Drawing.Point(56, 350);
            this.radQBDY.Name = "radQBDY";
            this.radQBDY.Size = new System.Drawing.Size(48, 16);
            this.radQBDY.TabIndex = 8;
            this.radQBDY.Text = "全选";
            this.radQBDY.UseVisualStyleBackColor = false;
            this.radQBDY.CheckedChanged += new System.EventHandler(this.radQBDY_CheckedChanged_1);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(415, 262);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 74);
            this.label3.TabIndex = 9;
            this.label3.Text = "提示：如果需要打印单张申报表样，请在左侧打印范围中选取。";
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.ForeColor = System.Drawing.Color.Black;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(562, 26);
            this.userMinTitle1.TabIndex = 10;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 26);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1, 363);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 120, 214);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 29;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(561, 26);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1, 363);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 120, 214);
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 30;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 388);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(560, 1);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 120, 214);
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 31;
            // 
            // FrmPrint_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 389);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.radQBDY);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnGB);
            this.Controls.Add(this.btnDY);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrint_New";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表打印";
            this.Load += new System.EventHandler(this.FrmPrint_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkListSheet)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFS)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkZDFY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nFS;
        private System.Windows.Forms.CheckBox chkZFDY;
        private DevComponents.DotNetBar.ButtonX btnDY;
        private DevComponents.DotNetBar.ButtonX btnGB;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbPrintName;
        private System.Windows.Forms.Label lblPrintType;
        private System.Windows.Forms.Label label2;
        private DevComponents.AdvTree.AdvTree chkListSheet;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private System.Windows.Forms.CheckBox radQBDY;
        private System.Windows.Forms.Label label3;
        private milera.common.UserMinTitle userMinTitle1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
    }
}
