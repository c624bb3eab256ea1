namespace milera.declare
{
    partial class FrmReportAddRow_New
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportAddRow_New));
            this.btnok = new DevComponents.DotNetBar.ButtonX();
            this.btncancl = new DevComponents.DotNetBar.ButtonX();
            this.labtsxx = new DevComponents.DotNetBar.LabelX();
            this.comboBoxrow = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.iInput = new DevComponents.Editors.IntegerInput();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iInput)).BeginInit();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.FocusCuesEnabled = false;
            this.btnok.Location = new System.Drawing.Point(27, 98);
            this.btnok.Name = "btnok";
            this.btnok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnok.TabIndex = 0;
            this.btnok.Text = "确定";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btncancl
            // 
            this.btncancl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancl.FocusCuesEnabled = false;
            this.btncancl.Location = new System.Drawing.Point(151, 98);
            this.btncancl.Name = "btncancl";
            this.btncancl.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btncancl.Size = new System.Drawing.Size(75, 23);
            this.btncancl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncancl.TabIndex = 0;
            this.btncancl.Text = "关闭";
            this.btncancl.Click += new System.EventHandler(this.btncancl_Click);
            // 
            // labtsxx
            // 
            this.labtsxx.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labtsxx.BackgroundStyle.Class = "";
            this.labtsxx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labtsxx.ForeColor = System.Drawing.Color.Black;
            this.labtsxx.Location = new System.Drawing.Point(27, 56);
            this.labtsxx.Name = "labtsxx";
            this.labtsxx.Size = new System.Drawing.Size(66, 23);
            this.labtsxx.TabIndex = 1;
            this.labtsxx.Text = "增加行数：";
            // 
            // comboBoxrow
            // 
            this.comboBoxrow.DisplayMember = "Text";
            this.comboBoxrow.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxrow.ForeColor = System.Drawing.Color.Black;
            this.comboBoxrow.ItemHeight = 15;
            this.comboBoxrow.Location = new System.Drawing.Point(99, 56);
            this.comboBoxrow.Name = "comboBoxrow";
            this.comboBoxrow.Size = new System.Drawing.Size(127, 21);
            this.comboBoxrow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxrow.TabIndex = 2;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Empty;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.iInput);
            this.panelEx1.Controls.Add(this.labtsxx);
            this.panelEx1.Controls.Add(this.comboBoxrow);
            this.panelEx1.Controls.Add(this.btnok);
            this.panelEx1.Controls.Add(this.btncancl);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(264, 148);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.BackColor = System.Drawing.Color.White;
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.ForeColor = System.Drawing.Color.Black;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(264, 30);
            this.userMinTitle1.TabIndex = 4;
            // 
            // iInput
            // 
            // 
            // 
            // 
            this.iInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iInput.Location = new System.Drawing.Point(99, 33);
            this.iInput.MaxValue = 300;
            this.iInput.MinValue = 0;
            this.iInput.Name = "iInput";
            this.iInput.ShowUpDown = true;
            this.iInput.Size = new System.Drawing.Size(127, 21);
            this.iInput.TabIndex = 3;
            this.iInput.Visible = false;
            this.iInput.WatermarkText = "每次最大支持300行";
            // 
            // FrmReportAddRow_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(264, 148);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReportAddRow_New";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增行";
            this.Load += new System.EventHandler(this.FrmReportAddRow_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iInput)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnok;
        private DevComponents.DotNetBar.ButtonX btncancl;
        private DevComponents.DotNetBar.LabelX labtsxx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxrow;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.UserMinTitle userMinTitle1;
        private DevComponents.Editors.IntegerInput iInput;
    }
}
