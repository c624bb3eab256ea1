namespace ALLETRO.Znsb
{
    partial class Frm_AYP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AYP));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_change = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.formButtons1 = new ALLETRO.Controls.FormButtons();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Xy = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Xxfpgl = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Jxfpgl = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_FPLY = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_FPYJ = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Fpcy = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_FWZX = new DevComponents.DotNetBar.ButtonItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.Pan_Footer = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Body = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Header.Controls.Add(this.buttonX1);
            this.Pan_Header.Controls.Add(this.buttonX3);
            this.Pan_Header.Controls.Add(this.buttonX2);
            this.Pan_Header.Controls.Add(this.btn_change);
            this.Pan_Header.Controls.Add(this.pictureBox1);
            this.Pan_Header.Controls.Add(this.formButtons1);
            this.Pan_Header.Controls.Add(this.Item_Nav);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Location = new System.Drawing.Point(1, 1);
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(1182, 130);
            this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pan_Header.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.Pan_Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Header.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Header.Style.GradientAngle = 90;
            this.Pan_Header.TabIndex = 0;
            this.Pan_Header.DoubleClick += new System.EventHandler(this.Pan_Header_DoubleClick);
            this.Pan_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_Header_MouseDown);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.EnableMarkup = false;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.HoverImage = global::ALLETRO.Properties.Resources.小艾客服1;
            this.buttonX1.Image = global::ALLETRO.Properties.Resources.小艾客服;
            this.buttonX1.Location = new System.Drawing.Point(750, 1);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(83, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 13;
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.EnableMarkup = false;
            this.buttonX3.FocusCuesEnabled = false;
            this.buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX3.HoverImage = global::ALLETRO.Properties.Resources.帮助1;
            this.buttonX3.Image = global::ALLETRO.Properties.Resources.帮助;
            this.buttonX3.Location = new System.Drawing.Point(1015, 1);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(83, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 11;
            this.buttonX3.TextColor = System.Drawing.Color.White;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.EnableMarkup = false;
            this.buttonX2.FocusCuesEnabled = false;
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX2.HoverImage = global::ALLETRO.Properties.Resources.产品介绍1;
            this.buttonX2.Image = global::ALLETRO.Properties.Resources.产品介绍;
            this.buttonX2.Location = new System.Drawing.Point(926, 1);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(83, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 11;
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // btn_change
            // 
            this.btn_change.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_change.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_change.EnableMarkup = false;
            this.btn_change.FocusCuesEnabled = false;
            this.btn_change.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btn_change.HoverImage = global::ALLETRO.Properties.Resources.切换用户1;
            this.btn_change.Image = global::ALLETRO.Properties.Resources.切换用户;
            this.btn_change.Location = new System.Drawing.Point(837, 1);
            this.btn_change.Name = "btn_change";
            this.btn_change.Size = new System.Drawing.Size(83, 28);
            this.btn_change.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_change.TabIndex = 11;
            this.btn_change.TextColor = System.Drawing.Color.White;
            this.btn_change.Click += new System.EventHandler(this.btn_change_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = global::ALLETRO.Properties.Resources.艾易票_专业版;
            this.pictureBox1.Location = new System.Drawing.Point(25, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(269, 82);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // formButtons1
            // 
            this.formButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formButtons1.ForeColor = System.Drawing.Color.Black;
            this.formButtons1.Location = new System.Drawing.Point(1100, 0);
            this.formButtons1.Name = "formButtons1";
            this.formButtons1.ShowClose = true;
            this.formButtons1.ShowHelp = false;
            this.formButtons1.ShowMax = true;
            this.formButtons1.ShowMin = true;
            this.formButtons1.ShowSkin = false;
            this.formButtons1.Size = new System.Drawing.Size(82, 31);
            this.formButtons1.TabIndex = 0;
            this.formButtons1.Win = this;
            // 
            // Item_Nav
            // 
            this.Item_Nav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Item_Nav.BackgroundStyle.Class = "DataGridViewBorder";
            this.Item_Nav.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Item_Nav.ContainerControlProcessDialogKey = true;
            this.Item_Nav.FadeEffect = false;
            this.Item_Nav.FitButtonsToContainerWidth = true;
            this.Item_Nav.ForeColor = System.Drawing.Color.Black;
            this.Item_Nav.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.Item_Nav.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Btn_Xy,
            this.Btn_Xxfpgl,
            this.Btn_Jxfpgl,
            this.Btn_FPLY,
            this.Btn_FPYJ,
            this.Btn_Fpcy,
            this.buttonItem1,
            this.Btn_FWZX});
            this.Item_Nav.ItemSpacing = 0;
            this.Item_Nav.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.Item_Nav.Location = new System.Drawing.Point(461, 15);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(715, 123);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Item_Nav.TabIndex = 5;
            this.Item_Nav.Text = "itemPanel1";
            // 
            // Btn_Xy
            // 
            this.Btn_Xy.EnableMarkup = false;
            this.Btn_Xy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Xy.HoverImage = global::ALLETRO.Properties.Resources.首页11;
            this.Btn_Xy.Image = global::ALLETRO.Properties.Resources.首页2;
            this.Btn_Xy.Name = "Btn_Xy";
            this.Btn_Xy.Text = "buttonItem1";
            this.Btn_Xy.Click += new System.EventHandler(this.Btn_Xy_Click);
            // 
            // Btn_Xxfpgl
            // 
            this.Btn_Xxfpgl.EnableMarkup = false;
            this.Btn_Xxfpgl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Xxfpgl.HoverImage = global::ALLETRO.Properties.Resources.销项发票管理1;
            this.Btn_Xxfpgl.Image = global::ALLETRO.Properties.Resources.销项发票管理;
            this.Btn_Xxfpgl.Name = "Btn_Xxfpgl";
            this.Btn_Xxfpgl.Text = "buttonItem2";
            this.Btn_Xxfpgl.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // Btn_Jxfpgl
            // 
            this.Btn_Jxfpgl.EnableMarkup = false;
            this.Btn_Jxfpgl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Jxfpgl.HoverImage = global::ALLETRO.Properties.Resources.进项发票管理1;
            this.Btn_Jxfpgl.Image = global::ALLETRO.Properties.Resources.进项发票管理;
            this.Btn_Jxfpgl.Name = "Btn_Jxfpgl";
            this.Btn_Jxfpgl.Text = "buttonItem3";
            this.Btn_Jxfpgl.Click += new System.EventHandler(this.Btn_Jxfpgl_Click);
            // 
            // Btn_FPLY
            // 
            this.Btn_FPLY.EnableMarkup = false;
            this.Btn_FPLY.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_FPLY.HoverImage = global::ALLETRO.Properties.Resources.发票领用1;
            this.Btn_FPLY.Image = global::ALLETRO.Properties.Resources.发票领用;
            this.Btn_FPLY.Name = "Btn_FPLY";
            this.Btn_FPLY.Text = "buttonItem3";
            this.Btn_FPLY.Visible = false;
            this.Btn_FPLY.Click += new System.EventHandler(this.Btn_Xfssb_Click);
            // 
            // Btn_FPYJ
            // 
            this.Btn_FPYJ.EnableMarkup = false;
            this.Btn_FPYJ.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_FPYJ.HoverImage = global::ALLETRO.Properties.Resources.发票验旧1;
            this.Btn_FPYJ.Image = global::ALLETRO.Properties.Resources.发票验旧;
            this.Btn_FPYJ.Name = "Btn_FPYJ";
            this.Btn_FPYJ.Text = "buttonItem5";
            this.Btn_FPYJ.Visible = false;
            this.Btn_FPYJ.Click += new System.EventHandler(this.Btn_Qtbbsb_Click);
            // 
            // Btn_Fpcy
            // 
            this.Btn_Fpcy.EnableMarkup = false;
            this.Btn_Fpcy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Fpcy.HoverImage = global::ALLETRO.Properties.Resources.发票查验1;
            this.Btn_Fpcy.Image = global::ALLETRO.Properties.Resources.发票查验;
            this.Btn_Fpcy.Name = "Btn_Fpcy";
            this.Btn_Fpcy.Text = "buttonItem4";
            this.Btn_Fpcy.Visible = false;
            this.Btn_Fpcy.Click += new System.EventHandler(this.Btn_Fpcy_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.EnableMarkup = false;
            this.buttonItem1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonItem1.HoverImage = global::ALLETRO.Properties.Resources.产品续费1;
            this.buttonItem1.Image = global::ALLETRO.Properties.Resources.产品续费;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "购买";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click_1);
            // 
            // Btn_FWZX
            // 
            this.Btn_FWZX.EnableMarkup = false;
            this.Btn_FWZX.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_FWZX.HoverImage = global::ALLETRO.Properties.Resources.fpzx1;
            this.Btn_FWZX.Image = global::ALLETRO.Properties.Resources.fpzx;
            this.Btn_FWZX.Name = "Btn_FWZX";
            this.Btn_FWZX.Text = "buttonItem6";
            this.Btn_FWZX.Click += new System.EventHandler(this.Btn_Cwbbbs_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(118, 49);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "<font color=\"#FFFFFF\">艾易税2018</font>";
            // 
            // Pan_Footer
            // 
            this.Pan_Footer.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Footer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Footer.Location = new System.Drawing.Point(1, 705);
            this.Pan_Footer.Name = "Pan_Footer";
            this.Pan_Footer.Size = new System.Drawing.Size(1182, 20);
            this.Pan_Footer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Footer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Footer.Style.ForeColor.Color = System.Drawing.Color.White;
            this.Pan_Footer.Style.GradientAngle = 90;
            this.Pan_Footer.TabIndex = 1;
            this.Pan_Footer.Text = "示例科技有限公司 技术支持";
            // 
            // Pan_Body
            // 
            this.Pan_Body.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Body.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Body.Location = new System.Drawing.Point(1, 131);
            this.Pan_Body.Name = "Pan_Body";
            this.Pan_Body.Size = new System.Drawing.Size(1182, 574);
            this.Pan_Body.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Body.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Pan_Body.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Body.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Body.Style.GradientAngle = 90;
            this.Pan_Body.TabIndex = 2;
            this.Pan_Body.Text = "panelEx1";
            this.Pan_Body.Click += new System.EventHandler(this.Pan_Body_Click);
            // 
            // Frm_AYP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0D, 0D, 0D, 1D);
            this.ClientSize = new System.Drawing.Size(1184, 726);
            this.Controls.Add(this.Pan_Body);
            this.Controls.Add(this.Pan_Footer);
            this.Controls.Add(this.Pan_Header);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 726);
            this.Name = "Frm_AYP";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " 艾 易 票";
            this.Load += new System.EventHandler(this.Frm_ZnsbLoc_Load);
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx Pan_Header;
        private DevComponents.DotNetBar.ItemPanel Item_Nav;
        private DevComponents.DotNetBar.ButtonItem Btn_Xy;
        private DevComponents.DotNetBar.ButtonItem Btn_FPLY;
        private DevComponents.DotNetBar.ButtonItem Btn_FPYJ;
        private DevComponents.DotNetBar.ButtonItem Btn_FWZX;
        private ALLETRO.Controls.FormButtons formButtons1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx Pan_Footer;
        private DevComponents.DotNetBar.PanelEx Pan_Body;
        private DevComponents.DotNetBar.ButtonX btn_change;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem Btn_Xxfpgl;
        private DevComponents.DotNetBar.ButtonItem Btn_Jxfpgl;
        private DevComponents.DotNetBar.ButtonItem Btn_Fpcy;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
