namespace milera.common
{
    partial class FrmZcgdHelp_New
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHelp_New));
            this.itemPanel_Button = new DevComponents.DotNetBar.ItemPanel();
            this.btn_ZXDY = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SYBZ = new DevComponents.DotNetBar.ButtonItem();
            this.btn_LXWM = new DevComponents.DotNetBar.ButtonItem();
            this.btn_GY = new DevComponents.DotNetBar.ButtonItem();
            this.panelMain = new DevComponents.DotNetBar.PanelEx();
            this.panel_SBJS = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.wb_Help = new System.Windows.Forms.WebBrowser();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.userControlTitle1 = new UserControlTitleForHelp();
            this.panelMain.SuspendLayout();
            this.panel_SBJS.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemPanel_Button
            // 
            this.itemPanel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemPanel_Button.AutoScroll = true;
            this.itemPanel_Button.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel_Button.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Dash;
            this.itemPanel_Button.BackgroundStyle.BorderBottomWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Dash;
            this.itemPanel_Button.BackgroundStyle.BorderLeftWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dash;
            this.itemPanel_Button.BackgroundStyle.BorderRightWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dash;
            this.itemPanel_Button.BackgroundStyle.BorderTopWidth = 2;
            this.itemPanel_Button.BackgroundStyle.Class = "";
            this.itemPanel_Button.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_Button.ContainerControlProcessDialogKey = true;
            this.itemPanel_Button.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_Button.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_ZXDY,
            this.btn_SYBZ,
            this.btn_LXWM,
            this.btn_GY});
            this.itemPanel_Button.ItemSpacing = 0;
            this.itemPanel_Button.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel_Button.Location = new System.Drawing.Point(607, 12);
            this.itemPanel_Button.Margin = new System.Windows.Forms.Padding(0);
            this.itemPanel_Button.Name = "itemPanel_Button";
            this.itemPanel_Button.Size = new System.Drawing.Size(341, 92);
            this.itemPanel_Button.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.itemPanel_Button.TabIndex = 44;
            // 
            // btn_ZXDY
            // 
            this.btn_ZXDY.HotForeColor = System.Drawing.Color.White;
            this.btn_ZXDY.Image = global::milera.common.Properties.Resources.zxdy;
            this.btn_ZXDY.ImagePaddingHorizontal = 0;
            this.btn_ZXDY.ImagePaddingVertical = 0;
            this.btn_ZXDY.Name = "btn_ZXDY";
            this.btn_ZXDY.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.DisplayOnHover;
            this.btn_ZXDY.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_ZXDY.Text = "申报缴税";
            this.btn_ZXDY.Click += new System.EventHandler(this.btn_ZXDY_Click);
            // 
            // btn_SYBZ
            // 
            this.btn_SYBZ.HotForeColor = System.Drawing.Color.White;
            this.btn_SYBZ.Image = global::milera.common.Properties.Resources.sybz;
            this.btn_SYBZ.ImagePaddingHorizontal = 0;
            this.btn_SYBZ.ImagePaddingVertical = 0;
            this.btn_SYBZ.Name = "btn_SYBZ";
            this.btn_SYBZ.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.DisplayOnHover;
            this.btn_SYBZ.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_SYBZ.Tag = "企业信息";
            this.btn_SYBZ.Visible = false;
            // 
            // btn_LXWM
            // 
            this.btn_LXWM.HotForeColor = System.Drawing.Color.White;
            this.btn_LXWM.Image = global::milera.common.Properties.Resources.lxwm;
            this.btn_LXWM.ImagePaddingHorizontal = 0;
            this.btn_LXWM.ImagePaddingVertical = 0;
            this.btn_LXWM.Name = "btn_LXWM";
            this.btn_LXWM.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.DisplayOnHover;
            this.btn_LXWM.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_LXWM.Tag = "数据采集";
            this.btn_LXWM.Click += new System.EventHandler(this.btn_LXWM_Click);
            // 
            // btn_GY
            // 
            this.btn_GY.Image = global::milera.common.Properties.Resources.gy;
            this.btn_GY.ImagePaddingHorizontal = 0;
            this.btn_GY.ImagePaddingVertical = 0;
            this.btn_GY.Name = "btn_GY";
            this.btn_GY.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_GY.Text = "buttonItem1";
            this.btn_GY.Click += new System.EventHandler(this.btn_GY_Click);
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelMain.Controls.Add(this.panel_SBJS);
            this.panelMain.Controls.Add(this.webBrowser2);
            this.panelMain.Controls.Add(this.wb_Help);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 107);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1024, 661);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 45;
            // 
            // panel_SBJS
            // 
            this.panel_SBJS.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_SBJS.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panel_SBJS.Controls.Add(this.labelX7);
            this.panel_SBJS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SBJS.Location = new System.Drawing.Point(0, 0);
            this.panel_SBJS.Name = "panel_SBJS";
            this.panel_SBJS.Size = new System.Drawing.Size(1024, 661);
            this.panel_SBJS.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_SBJS.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_SBJS.Style.BackgroundImage = global::milera.common.Properties.Resources.sbjsbj;
            this.panel_SBJS.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_SBJS.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panel_SBJS.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_SBJS.Style.GradientAngle = 90;
            this.panel_SBJS.TabIndex = 2;
            this.panel_SBJS.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(205, 290);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(615, 81);
            this.labelX7.TabIndex = 46;
            this.labelX7.Text = "<font color=\"#FFFFFF\"><b>对不起，在线帮助暂时无法使用，请稍候再试！</b></font>";
            // 
            // wb_Help
            // 
            this.wb_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wb_Help.Location = new System.Drawing.Point(3, 3);
            this.wb_Help.Margin = new System.Windows.Forms.Padding(0);
            this.wb_Help.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_Help.Name = "wb_Help";
            this.wb_Help.Size = new System.Drawing.Size(1018, 654);
            this.wb_Help.TabIndex = 0;
            this.wb_Help.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_Help_DocumentCompleted);
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(3, 3);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(1018, 654);
            this.webBrowser2.TabIndex = 47;
            // 
            // userControlTitle1
            // 
            this.userControlTitle1.BackColor = System.Drawing.Color.White;
            this.userControlTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTitle1.ForeColor = System.Drawing.Color.Black;
            this.userControlTitle1.Location = new System.Drawing.Point(0, 0);
            this.userControlTitle1.Name = "userControlTitle1";
            this.userControlTitle1.Size = new System.Drawing.Size(1024, 107);
            this.userControlTitle1.TabIndex = 43;
            // 
            // FrmZcgdHelp_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = new DevComponents.DotNetBar.Metro.BorderColors(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.itemPanel_Button);
            this.Controls.Add(this.userControlTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmHelp_New";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "在线帮助";
            this.Load += new System.EventHandler(this.FrmHelp_New_Load);
            this.panelMain.ResumeLayout(false);
            this.panel_SBJS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public DevComponents.DotNetBar.ItemPanel itemPanel_Button;
        private DevComponents.DotNetBar.ButtonItem btn_SYBZ;
        private DevComponents.DotNetBar.ButtonItem btn_ZXDY;
        private DevComponents.DotNetBar.ButtonItem btn_LXWM;
        private DevComponents.DotNetBar.ButtonItem btn_GY;
        private DevComponents.DotNetBar.PanelEx panelMain;
        private System.Windows.Forms.WebBrowser wb_Help;
        public DevComponents.DotNetBar.PanelEx panel_SBJS;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.WebBrowser webBrowser2;
        public UserControlTitleForHelp userControlTitle1;
    }
}
