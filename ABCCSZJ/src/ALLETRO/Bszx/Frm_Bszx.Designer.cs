namespace ALLETRO.Bszx
{
    partial class Frm_Bszx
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Bszx));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.btn_change = new DevComponents.DotNetBar.ButtonX();
            this.btn_query = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.formButtons1 = new ALLETRO.Controls.FormButtons();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Xy = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Zhbg = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Fpsy = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Zmkj = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Hddk = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Xzxk = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Yhba = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Wycx = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Ggfw = new DevComponents.DotNetBar.ButtonItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.Pan_Footer = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Body = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Header.Controls.Add(this.buttonX1);
            this.Pan_Header.Controls.Add(this.btn_change);
            this.Pan_Header.Controls.Add(this.btn_query);
            this.Pan_Header.Controls.Add(this.pictureBox1);
            this.Pan_Header.Controls.Add(this.formButtons1);
            this.Pan_Header.Controls.Add(this.Item_Nav);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Location = new System.Drawing.Point(1, 1);
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(1164, 131);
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
            // btn_change
            // 
            this.btn_change.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_change.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_change.EnableMarkup = false;
            this.btn_change.FocusCuesEnabled = false;
            this.btn_change.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btn_change.HoverImage = ALLETRO.Properties.Resources.切换用户1;
            this.btn_change.Image = ALLETRO.Properties.Resources.切换用户;
            this.btn_change.Location = new System.Drawing.Point(907, 2);
            this.btn_change.Name = "btn_change";
            this.btn_change.Size = new System.Drawing.Size(83, 28);
            this.btn_change.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_change.TabIndex = 10;
            this.btn_change.TextColor = System.Drawing.Color.White;
            this.btn_change.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // btn_query
            // 
            this.btn_query.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_query.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_query.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_query.EnableMarkup = false;
            this.btn_query.FocusCuesEnabled = false;
            this.btn_query.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btn_query.HoverImage = ALLETRO.Properties.Resources.搜索1;
            this.btn_query.Image = ALLETRO.Properties.Resources.搜索;
            this.btn_query.Location = new System.Drawing.Point(846, 3);
            this.btn_query.Name = "btn_query";
            this.btn_query.Size = new System.Drawing.Size(59, 28);
            this.btn_query.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_query.TabIndex = 9;
            this.btn_query.TextColor = System.Drawing.Color.White;
            this.btn_query.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = ALLETRO.Properties.Resources.logo1;
            this.pictureBox1.Location = new System.Drawing.Point(21, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(123, 115);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // formButtons1
            // 
            this.formButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formButtons1.ForeColor = System.Drawing.Color.Black;
            this.formButtons1.Location = new System.Drawing.Point(1082, 0);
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
            this.Btn_Zhbg,
            this.Btn_Fpsy,
            this.Btn_Zmkj,
            this.Btn_Hddk,
            this.Btn_Xzxk,
            this.Btn_Yhba,
            this.Btn_Wycx,
            this.Btn_Ggfw});
            this.Item_Nav.ItemSpacing = 10;
            this.Item_Nav.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.Item_Nav.Location = new System.Drawing.Point(312, 25);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(845, 113);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Item_Nav.TabIndex = 5;
            this.Item_Nav.Text = "itemPanel1";
            // 
            // Btn_Xy
            // 
            this.Btn_Xy.EnableMarkup = false;
            this.Btn_Xy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Xy.HoverImage = ALLETRO.Properties.Resources.首页1;
            this.Btn_Xy.Image = ALLETRO.Properties.Resources.首页;
            this.Btn_Xy.Name = "Btn_Xy";
            this.Btn_Xy.Text = "buttonItem1";
            this.Btn_Xy.Click += new System.EventHandler(this.Btn_Xy_Click);
            // 
            // Btn_Zhbg
            // 
            this.Btn_Zhbg.EnableMarkup = false;
            this.Btn_Zhbg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Zhbg.HoverImage = ALLETRO.Properties.Resources.综合报告1;
            this.Btn_Zhbg.Image = ALLETRO.Properties.Resources.综合报告;
            this.Btn_Zhbg.Name = "Btn_Zhbg";
            this.Btn_Zhbg.Text = "buttonItem3";
            this.Btn_Zhbg.Click += new System.EventHandler(this.Btn_Zhbg_Click);
            // 
            // Btn_Fpsy
            // 
            this.Btn_Fpsy.EnableMarkup = false;
            this.Btn_Fpsy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Fpsy.HoverImage = ALLETRO.Properties.Resources.发票使用1;
            this.Btn_Fpsy.Image = ALLETRO.Properties.Resources.发票使用;
            this.Btn_Fpsy.Name = "Btn_Fpsy";
            this.Btn_Fpsy.Text = "buttonItem3";
            this.Btn_Fpsy.Click += new System.EventHandler(this.Btn_Fpsy_Click);
            // 
            // Btn_Zmkj
            // 
            this.Btn_Zmkj.EnableMarkup = false;
            this.Btn_Zmkj.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Zmkj.HoverImage = ALLETRO.Properties.Resources.证明开具1;
            this.Btn_Zmkj.Image = ALLETRO.Properties.Resources.证明开具;
            this.Btn_Zmkj.Name = "Btn_Zmkj";
            this.Btn_Zmkj.Text = "buttonItem4";
            this.Btn_Zmkj.Click += new System.EventHandler(this.Btn_Zmkj_Click);
            // 
            // Btn_Hddk
            // 
            this.Btn_Hddk.EnableMarkup = false;
            this.Btn_Hddk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Hddk.HoverImage = ALLETRO.Properties.Resources.核定抵扣1;
            this.Btn_Hddk.Image = ALLETRO.Properties.Resources.核定抵扣;
            this.Btn_Hddk.Name = "Btn_Hddk";
            this.Btn_Hddk.Text = "buttonItem5";
            this.Btn_Hddk.Click += new System.EventHandler(this.Btn_Hddk_Click);
            // 
            // Btn_Xzxk
            // 
            this.Btn_Xzxk.EnableMarkup = false;
            this.Btn_Xzxk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Xzxk.HoverImage = ALLETRO.Properties.Resources.行政许可1;
            this.Btn_Xzxk.Image = ALLETRO.Properties.Resources.行政许可;
            this.Btn_Xzxk.Name = "Btn_Xzxk";
            this.Btn_Xzxk.Text = "buttonItem5";
            this.Btn_Xzxk.Click += new System.EventHandler(this.Btn_Xzxk_Click);
            // 
            // Btn_Yhba
            // 
            this.Btn_Yhba.EnableMarkup = false;
            this.Btn_Yhba.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Yhba.HoverImage = ALLETRO.Properties.Resources.优惠备案1;
            this.Btn_Yhba.Image = ALLETRO.Properties.Resources.优惠备案;
            this.Btn_Yhba.Name = "Btn_Yhba";
            this.Btn_Yhba.Text = "buttonItem5";
            this.Btn_Yhba.Click += new System.EventHandler(this.Btn_Yhba_Click);
            // 
            // Btn_Wycx
            // 
            this.Btn_Wycx.EnableMarkup = false;
            this.Btn_Wycx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Wycx.HoverImage = ALLETRO.Properties.Resources.我要查询1;
            this.Btn_Wycx.Image = ALLETRO.Properties.Resources.我要查询;
            this.Btn_Wycx.Name = "Btn_Wycx";
            this.Btn_Wycx.Text = "buttonItem5";
            this.Btn_Wycx.Click += new System.EventHandler(this.Btn_Wycx_Click);
            // 
            // Btn_Ggfw
            // 
            this.Btn_Ggfw.EnableMarkup = false;
            this.Btn_Ggfw.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Ggfw.HoverImage = ALLETRO.Properties.Resources.公众服务1;
            this.Btn_Ggfw.Image = ALLETRO.Properties.Resources.公众服务;
            this.Btn_Ggfw.Name = "Btn_Ggfw";
            this.Btn_Ggfw.Text = "buttonItem2";
            this.Btn_Ggfw.Click += new System.EventHandler(this.Btn_Ggfw_Click);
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
            this.Pan_Footer.Location = new System.Drawing.Point(1, 779);
            this.Pan_Footer.Name = "Pan_Footer";
            this.Pan_Footer.Size = new System.Drawing.Size(1164, 20);
            this.Pan_Footer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Footer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Footer.Style.ForeColor.Color = System.Drawing.Color.White;
            this.Pan_Footer.Style.GradientAngle = 90;
            this.Pan_Footer.TabIndex = 1;
            this.Pan_Footer.Text = "示例科技 技术支持";
            // 
            // Pan_Body
            // 
            this.Pan_Body.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Body.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Body.Location = new System.Drawing.Point(1, 132);
            this.Pan_Body.Name = "Pan_Body";
            this.Pan_Body.Size = new System.Drawing.Size(1164, 647);
            this.Pan_Body.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Body.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Pan_Body.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Body.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Body.Style.GradientAngle = 90;
            this.Pan_Body.TabIndex = 2;
            this.Pan_Body.Text = "panelEx1";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.EnableMarkup = false;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.HoverImage = ALLETRO.Properties.Resources.小艾客服1;
            this.buttonX1.Image = ALLETRO.Properties.Resources.小艾客服;
            this.buttonX1.Location = new System.Drawing.Point(995, 2);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(83, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 13;
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // Frm_Bszx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0D, 0D, 0D, 1D);
            this.ClientSize = new System.Drawing.Size(1166, 800);
            this.Controls.Add(this.Pan_Body);
            this.Controls.Add(this.Pan_Footer);
            this.Controls.Add(this.Pan_Header);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 800);
            this.Name = "Frm_Bszx";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "办税中心";
            this.Load += new System.EventHandler(this.Frm_ZnsbLoc_Load);
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx Pan_Header;
        private DevComponents.DotNetBar.ItemPanel Item_Nav;
        private DevComponents.DotNetBar.ButtonItem Btn_Xy;
        private DevComponents.DotNetBar.ButtonItem Btn_Zhbg;
        private DevComponents.DotNetBar.ButtonItem Btn_Zmkj;
        private DevComponents.DotNetBar.ButtonItem Btn_Hddk;
        private ALLETRO.Controls.FormButtons formButtons1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx Pan_Footer;
        private DevComponents.DotNetBar.PanelEx Pan_Body;
        private DevComponents.DotNetBar.ButtonItem Btn_Fpsy;
        private DevComponents.DotNetBar.ButtonItem Btn_Yhba;
        private DevComponents.DotNetBar.ButtonItem Btn_Xzxk;
        private DevComponents.DotNetBar.ButtonItem Btn_Wycx;
        private DevComponents.DotNetBar.ButtonItem Btn_Ggfw;
        private DevComponents.DotNetBar.ButtonX btn_query;
        private DevComponents.DotNetBar.ButtonX btn_change;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
