namespace milera.declare
{
    partial class FrmTaxPaymentNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaxPaymentNew));
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardSelectTaxType = new DevComponents.DotNetBar.WizardPage();
            this.ucSelectPaymentTaxType1 = new milera.declare.UCSelectPaymentTaxType();
            this.wizardConfirmTaxPayment = new DevComponents.DotNetBar.WizardPage();
            this.ucTaxPaymentInfo1 = new milera.declare.UcTaxPaymentInfo();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.wizard1.SuspendLayout();
            this.wizardSelectTaxType.SuspendLayout();
            this.wizardConfirmTaxPayment.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.BackButtonText = "< 上一步";
            this.wizard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.wizard1.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard1.CancelButtonText = "取消";
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FinishButtonText = "发起缴税";
            this.wizard1.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.FooterStyle.Class = "";
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.ForeColor = System.Drawing.Color.Black;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wizard1.HeaderDescriptionIndent = 16;
            this.wizard1.HeaderHeight = 40;
            this.wizard1.HeaderImage = global::milera.declare.Properties.Resources.wzdzjs;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(46, 46);
            this.wizard1.HeaderImageVisible = false;
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.Class = "";
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HelpButtonText = "帮助";
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.NextButtonText = "下一步 >";
            this.wizard1.Size = new System.Drawing.Size(769, 512);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardSelectTaxType,
            this.wizardConfirmTaxPayment});
            this.wizard1.BackButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_BackButtonClick);
            this.wizard1.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_NextButtonClick);
            this.wizard1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_FinishButtonClick);
            this.wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_CancelButtonClick);
            this.wizard1.HelpButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_HelpButtonClick);
            this.wizard1.WizardPageChanging += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wizard1_WizardPageChanging);
            // 
            // wizardSelectTaxType
            // 
            this.wizardSelectTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardSelectTaxType.AntiAlias = false;
            this.wizardSelectTaxType.BackColor = System.Drawing.Color.Transparent;
            this.wizardSelectTaxType.Controls.Add(this.ucSelectPaymentTaxType1);
            this.wizardSelectTaxType.Location = new System.Drawing.Point(7, 52);
            this.wizardSelectTaxType.Name = "wizardSelectTaxType";
            this.wizardSelectTaxType.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wizardSelectTaxType.PageDescription = "请选择您需要进行缴税的申报种类";
            this.wizardSelectTaxType.PageTitle = "选择缴税税种";
            this.wizardSelectTaxType.Size = new System.Drawing.Size(755, 402);
            this.wizardSelectTaxType.Style.Class = "";
            this.wizardSelectTaxType.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardSelectTaxType.StyleMouseDown.Class = "";
            this.wizardSelectTaxType.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardSelectTaxType.StyleMouseOver.Class = "";
            this.wizardSelectTaxType.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardSelectTaxType.TabIndex = 7;
            // 
            // ucSelectPaymentTaxType1
            // 
            this.ucSelectPaymentTaxType1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.ucSelectPaymentTaxType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectPaymentTaxType1.ForeColor = System.Drawing.Color.Black;
            this.ucSelectPaymentTaxType1.Location = new System.Drawing.Point(0, 0);
            this.ucSelectPaymentTaxType1.Name = "ucSelectPaymentTaxType1";
            this.ucSelectPaymentTaxType1.Size = new System.Drawing.Size(755, 402);
            this.ucSelectPaymentTaxType1.SZFL = 0;
            this.ucSelectPaymentTaxType1.TabIndex = 0;
            // 
            // wizardConfirmTaxPayment
            // 
            this.wizardConfirmTaxPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardConfirmTaxPayment.AntiAlias = false;
            this.wizardConfirmTaxPayment.BackColor = System.Drawing.Color.Transparent;
            this.wizardConfirmTaxPayment.Controls.Add(this.ucTaxPaymentInfo1);
            this.wizardConfirmTaxPayment.Location = new System.Drawing.Point(7, 52);
            this.wizardConfirmTaxPayment.Name = "wizardConfirmTaxPayment";
            this.wizardConfirmTaxPayment.PageDescription = "注意:请保证此时您的缴税帐户上有足够的金额!";
            this.wizardConfirmTaxPayment.PageTitle = "确认缴税金额";
            this.wizardConfirmTaxPayment.Size = new System.Drawing.Size(755, 402);
            this.wizardConfirmTaxPayment.Style.Class = "";
            this.wizardConfirmTaxPayment.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardConfirmTaxPayment.StyleMouseDown.Class = "";
            this.wizardConfirmTaxPayment.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardConfirmTaxPayment.StyleMouseOver.Class = "";
            this.wizardConfirmTaxPayment.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardConfirmTaxPayment.TabIndex = 8;
            // 
            // ucTaxPaymentInfo1
            // 
            this.ucTaxPaymentInfo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.ucTaxPaymentInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucTaxPaymentInfo1.Name = "ucTaxPaymentInfo1";
            this.ucTaxPaymentInfo1.Size = new System.Drawing.Size(751, 402);
            this.ucTaxPaymentInfo1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.userMinTitle1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(771, 545);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 14;
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(771, 30);
            this.userMinTitle1.TabIndex = 13;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.wizard1);
            this.panelEx2.Location = new System.Drawing.Point(1, 31);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(769, 512);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // FrmTaxPaymentNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 545);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTaxPaymentNew";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "电子缴税";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTaxPayment_FormClosing);
            this.Load += new System.EventHandler(this.FrmTaxPaymentNew_Load);
            this.wizard1.ResumeLayout(false);
            this.wizardSelectTaxType.ResumeLayout(false);
            this.wizardConfirmTaxPayment.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardSelectTaxType;
        private DevComponents.DotNetBar.WizardPage wizardConfirmTaxPayment;
        private UCSelectPaymentTaxType ucSelectPaymentTaxType1;
        private UcTaxPaymentInfo ucTaxPaymentInfo1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private milera.common.UserMinTitle userMinTitle1;
    }
}
