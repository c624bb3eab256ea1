namespace milera.userinfo
{
    partial class FrmModifyDeclarePWD_New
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModifyDeclarePWD_New));
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxZCSRMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labeZCSR = new DevComponents.DotNetBar.LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxYSBMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNSRMC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxNSRSBH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labeNSRSBH = new DevComponents.DotNetBar.LabelX();
            this.labeYSBMM = new DevComponents.DotNetBar.LabelX();
            this.labeNSRMC = new DevComponents.DotNetBar.LabelX();
            this.textBoxXSBMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labeXSBMM = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.rfpwd2 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.rfoldpwd = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.customValidator1 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.rfpwd1 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.rfpwd11 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.btOK = new DevComponents.DotNetBar.ButtonX();
            this.btCancel = new DevComponents.DotNetBar.ButtonX();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(24, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 50;
            this.label4.Text = "*";
            // 
            // textBoxZCSRMM
            // 
            this.textBoxZCSRMM.BackColor = System.Drawing.Color.White;
            this.textBoxZCSRMM.Border.Class = "TextBoxBorder";
            this.textBoxZCSRMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxZCSRMM.ForeColor = System.Drawing.Color.Black;
            this.textBoxZCSRMM.Location = new System.Drawing.Point(137, 153);
            this.textBoxZCSRMM.MaxLength = 20;
            this.textBoxZCSRMM.Name = "textBoxZCSRMM";
            this.textBoxZCSRMM.PasswordChar = '*';
            this.textBoxZCSRMM.Size = new System.Drawing.Size(241, 21);
            this.textBoxZCSRMM.TabIndex = 2;
            this.superValidator1.SetValidator1(this.textBoxZCSRMM, this.rfpwd2);
            // 
            // labeZCSR
            // 
            this.labeZCSR.BackColor = System.Drawing.Color.Transparent;
            this.labeZCSR.BackgroundStyle.Class = "";
            this.labeZCSR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labeZCSR.Location = new System.Drawing.Point(37, 152);
            this.labeZCSR.Name = "labeZCSR";
            this.labeZCSR.Size = new System.Drawing.Size(97, 23);
            this.labeZCSR.TabIndex = 49;
            this.labeZCSR.Text = "再次输入密码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(24, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 47;
            this.label3.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(24, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "*";
            // 
            // textBoxYSBMM
            // 
            this.textBoxYSBMM.BackColor = System.Drawing.Color.White;
            this.textBoxYSBMM.Border.Class = "TextBoxBorder";
            this.textBoxYSBMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxYSBMM.ForeColor = System.Drawing.Color.Black;
            this.textBoxYSBMM.Location = new System.Drawing.Point(137, 93);
            this.textBoxYSBMM.MaxLength = 20;
            this.textBoxYSBMM.Name = "textBoxYSBMM";
            this.textBoxYSBMM.PasswordChar = '*';
            this.textBoxYSBMM.Size = new System.Drawing.Size(241, 21);
            this.textBoxYSBMM.TabIndex = 0;
            this.superValidator1.SetValidator1(this.textBoxYSBMM, this.rfoldpwd);
            this.superValidator1.SetValidator2(this.textBoxYSBMM, this.customValidator1);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtNSRMC);
            this.groupBox1.Controls.Add(this.textBoxNSRSBH);
            this.groupBox1.Controls.Add(this.labeNSRSBH);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxZCSRMM);
            this.groupBox1.Controls.Add(this.labeZCSR);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxYSBMM);
            this.groupBox1.Controls.Add(this.labeYSBMM);
            this.groupBox1.Controls.Add(this.labeNSRMC);
            this.groupBox1.Controls.Add(this.textBoxXSBMM);
            this.groupBox1.Controls.Add(this.labeXSBMM);
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(30, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 202);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "申报密码信息";
            // 
            // txtNSRMC
            // 
            this.txtNSRMC.BackColor = System.Drawing.Color.White;
            this.txtNSRMC.Border.Class = "TextBoxBorder";
            this.txtNSRMC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNSRMC.ForeColor = System.Drawing.Color.Black;
            this.txtNSRMC.Location = new System.Drawing.Point(137, 33);
            this.txtNSRMC.Name = "txtNSRMC";
            this.txtNSRMC.ReadOnly = true;
            this.txtNSRMC.Size = new System.Drawing.Size(241, 21);
            this.txtNSRMC.TabIndex = 53;
            // 
            // textBoxNSRSBH
            // 
            this.textBoxNSRSBH.BackColor = System.Drawing.Color.White;
            this.textBoxNSRSBH.Border.Class = "TextBoxBorder";
            this.textBoxNSRSBH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxNSRSBH.ForeColor = System.Drawing.Color.Black;
            this.textBoxNSRSBH.Location = new System.Drawing.Point(137, 63);
            this.textBoxNSRSBH.Name = "textBoxNSRSBH";
            this.textBoxNSRSBH.ReadOnly = true;
            this.textBoxNSRSBH.Size = new System.Drawing.Size(241, 21);
            this.textBoxNSRSBH.TabIndex = 51;
            // 
            // labeNSRSBH
            // 
            this.labeNSRSBH.BackColor = System.Drawing.Color.Transparent;
            this.labeNSRSBH.BackgroundStyle.Class = "";
            this.labeNSRSBH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labeNSRSBH.Location = new System.Drawing.Point(37, 62);
            this.labeNSRSBH.Name = "labeNSRSBH";
            this.labeNSRSBH.Size = new System.Drawing.Size(97, 23);
            this.labeNSRSBH.TabIndex = 52;
            this.labeNSRSBH.Text = "纳税人识别号：";
            // 
            // labeYSBMM
            // 
            this.labeYSBMM.BackColor = System.Drawing.Color.Transparent;
            this.labeYSBMM.BackgroundStyle.Class = "";
            this.labeYSBMM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labeYSBMM.Location = new System.Drawing.Point(37, 92);
            this.labeYSBMM.Name = "labeYSBMM";
            this.labeYSBMM.Size = new System.Drawing.Size(97, 23);
            this.labeYSBMM.TabIndex = 45;
            this.labeYSBMM.Text = "原申报密码：";
            // 
            // labeNSRMC
            // 
            this.labeNSRMC.BackColor = System.Drawing.Color.Transparent;
            this.labeNSRMC.BackgroundStyle.Class = "";
            this.labeNSRMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labeNSRMC.Location = new System.Drawing.Point(38, 33);
            this.labeNSRMC.Name = "labeNSRMC";
            this.labeNSRMC.Size = new System.Drawing.Size(88, 23);
            this.labeNSRMC.TabIndex = 42;
            this.labeNSRMC.Text = "纳税人名称：";
            // 
            // textBoxXSBMM
            // 
            this.textBoxXSBMM.BackColor = System.Drawing.Color.White;
            this.textBoxXSBMM.Border.Class = "TextBoxBorder";
            this.textBoxXSBMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXSBMM.ForeColor = System.Drawing.Color.Black;
            this.textBoxXSBMM.Location = new System.Drawing.Point(137, 123);
            this.textBoxXSBMM.MaxLength = 20;
            this.textBoxXSBMM.Name = "textBoxXSBMM";
            this.textBoxXSBMM.PasswordChar = '*';
            this.textBoxXSBMM.Size = new System.Drawing.Size(241, 21);
            this.textBoxXSBMM.TabIndex = 1;
            this.superValidator1.SetValidator1(this.textBoxXSBMM, this.rfpwd1);
            this.superValidator1.SetValidator2(this.textBoxXSBMM, this.rfpwd11);
            // 
            // labeXSBMM
            // 
            this.labeXSBMM.BackColor = System.Drawing.Color.Transparent;
            this.labeXSBMM.BackgroundStyle.Class = "";
            this.labeXSBMM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labeXSBMM.Location = new System.Drawing.Point(37, 122);
            this.labeXSBMM.Name = "labeXSBMM";
            this.labeXSBMM.Size = new System.Drawing.Size(97, 23);
            this.labeXSBMM.TabIndex = 14;
            this.labeXSBMM.Text = "新申报密码：";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.Red;
            this.labelX9.Location = new System.Drawing.Point(110, 45);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(397, 67);
            this.labelX9.TabIndex = 46;
            this.labelX9.Text = "   您是新办理用户，初始密码八个\"8\"不能进行申报缴税,请修改申报密码，申报密码长度必须等于6-20个字符。";
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX9.WordWrap = true;
            // 
            // superValidator1
            // 
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // rfpwd2
            // 
            this.rfpwd2.ErrorMessage = "两次输入新密码不一致！";
            this.rfpwd2.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.rfpwd2.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.rfpwd2_ValidateValue);
            // 
            // rfoldpwd
            // 
            this.rfoldpwd.ErrorMessage = "原申报密码不能为空！";
            this.rfoldpwd.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.rfoldpwd.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.rfoldpwd_ValidateValue);
            // 
            // customValidator1
            // 
            this.customValidator1.ErrorMessage = "原申报密码长度只能为6-20位!";
            this.customValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.customValidator1.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.customValidator1_ValidateValue);
            // 
            // rfpwd1
            // 
            this.rfpwd1.ErrorMessage = "新申报密码不能为空！";
            this.rfpwd1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.rfpwd1.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.rfpwd1_ValidateValue);
            // 
            // rfpwd11
            // 
            this.rfpwd11.ErrorMessage = "新申报密码长度只能为6-20位!";
            this.rfpwd11.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.rfpwd11.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.rfpwd11_ValidateValue);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // btOK
            // 
            this.btOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btOK.FocusCuesEnabled = false;
            this.btOK.Font = new System.Drawing.Font("宋体", 10F);
            this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
            this.btOK.Location = new System.Drawing.Point(125, 327);
            this.btOK.Name = "btOK";
            this.btOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btOK.Size = new System.Drawing.Size(98, 30);
            this.btOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btOK.TabIndex = 48;
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btCancel.FocusCuesEnabled = false;
            this.btCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.Location = new System.Drawing.Point(261, 327);
            this.btCancel.Name = "btCancel";
            this.btCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btCancel.Size = new System.Drawing.Size(98, 30);
            this.btCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btCancel.TabIndex = 49;
            this.btCancel.Text = "取消";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.BackColor = System.Drawing.Color.Transparent;
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImage1.Image")));
            this.reflectionImage1.Location = new System.Drawing.Point(36, 46);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.ReflectionEnabled = false;
            this.reflectionImage1.Size = new System.Drawing.Size(68, 53);
            this.reflectionImage1.TabIndex = 47;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.reflectionImage1);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Controls.Add(this.btCancel);
            this.panelEx1.Controls.Add(this.btOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(513, 372);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 55;
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(513, 30);
            this.userMinTitle1.TabIndex = 56;
            // 
            // FrmModifyDeclarePWD_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 372);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmModifyDeclarePWD_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改申报密码";
            this.Load += new System.EventHandler(this.FrmModifyDeclarePWD_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxZCSRMM;
        private DevComponents.DotNetBar.LabelX labeZCSR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxYSBMM;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labeYSBMM;
        private DevComponents.DotNetBar.LabelX labeNSRMC;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXSBMM;
        private DevComponents.DotNetBar.LabelX labeXSBMM;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btOK;
        private DevComponents.DotNetBar.ButtonX btCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxNSRSBH;
        private DevComponents.DotNetBar.LabelX labeNSRSBH;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNSRMC;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.CustomValidator rfoldpwd;
        private DevComponents.DotNetBar.Validator.CustomValidator rfpwd1;
        private DevComponents.DotNetBar.Validator.CustomValidator rfpwd2;
        private DevComponents.DotNetBar.Validator.CustomValidator rfpwd11;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidator1;
        private milera.common.UserMinTitle userMinTitle1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
    }
}
