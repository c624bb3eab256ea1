namespace ALLETRO.Fxsm
{
    partial class Frm_Fxsm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Fxsm));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_change = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.formButtons1 = new ALLETRO.Controls.FormButtons();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Xy = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Fxsm = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Fxqsfx = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Fxyj = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Smjl = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Kfzx = new DevComponents.DotNetBar.ButtonItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.Pan_Footer = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Body = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Header.Controls.Add(this.buttonX1);
            this.Pan_Header.Controls.Add(this.btn_change);
            this.Pan_Header.Controls.Add(this.pictureBox2);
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
            this.buttonX1.Location = new System.Drawing.Point(927, 2);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(83, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 12;
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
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
            this.btn_change.Location = new System.Drawing.Point(1014, 2);
            this.btn_change.Name = "btn_change";
            this.btn_change.Size = new System.Drawing.Size(83, 28);
            this.btn_change.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_change.TabIndex = 12;
            this.btn_change.TextColor = System.Drawing.Color.White;
            this.btn_change.Click += new System.EventHandler(this.btn_change_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.ForeColor = System.Drawing.Color.Black;
            this.pictureBox2.Image = global::ALLETRO.Properties.Resources.hot;
            this.pictureBox2.Location = new System.Drawing.Point(252, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(66, 62);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = global::ALLETRO.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(21, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(233, 98);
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
            this.Btn_Fxsm,
            this.Btn_Fxqsfx,
            this.Btn_Fxyj,
            this.Btn_Smjl,
            this.Btn_Kfzx});
            this.Item_Nav.ItemSpacing = 0;
            this.Item_Nav.LicenseKey = "YOUR_DOTNETBAR_LICENSE_KEY";
            this.Item_Nav.Location = new System.Drawing.Point(489, 15);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(687, 123);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Item_Nav.TabIndex = 5;
            this.Item_Nav.Text = "itemPanel1";
            // 
            // Btn_Xy
            // 
            this.Btn_Xy.EnableMarkup = false;
            this.Btn_Xy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Xy.HoverImage = global::ALLETRO.Properties.Resources.index2_fxsm_;
            this.Btn_Xy.Image = global::ALLETRO.Properties.Resources.index1_fxsm_;
            this.Btn_Xy.Name = "Btn_Xy";
            this.Btn_Xy.Text = "buttonItem1";
            this.Btn_Xy.Click += new System.EventHandler(this.Btn_Xy_Click);
            // 
            // Btn_Fxsm
            // 
            this.Btn_Fxsm.EnableMarkup = false;
            this.Btn_Fxsm.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Fxsm.HoverImage = global::ALLETRO.Properties.Resources.fxsm2;
            this.Btn_Fxsm.Image = global::ALLETRO.Properties.Resources.fxsm1;
            this.Btn_Fxsm.Name = "Btn_Fxsm";
            this.Btn_Fxsm.Text = "buttonItem2";
            this.Btn_Fxsm.Click += new System.EventHandler(this.Btn_Fxsm_Click);
            // 
            // Btn_Fxqsfx
            // 
            this.Btn_Fxqsfx.EnableMarkup = false;
            this.Btn_Fxqsfx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Fxqsfx.HoverImage = global::ALLETRO.Properties.Resources.fxqsfx2;
            this.Btn_Fxqsfx.Image = global::ALLETRO.Properties.Resources.fxqsfx1;
            this.Btn_Fxqsfx.Name = "Btn_Fxqsfx";
            this.Btn_Fxqsfx.Text = "buttonItem3";
            this.Btn_Fxqsfx.Click += new System.EventHandler(this.Btn_Fxqsfx_Click);
            // 
            // Btn_Fxyj
            // 
            this.Btn_Fxyj.EnableMarkup = false;
            this.Btn_Fxyj.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Fxyj.HoverImage = global::ALLETRO.Properties.Resources.fxyj2;
            this.Btn_Fxyj.Image = global::ALLETRO.Properties.Resources.fxyj1;
            this.Btn_Fxyj.Name = "Btn_Fxyj";
            this.Btn_Fxyj.Text = "buttonItem3";
            this.Btn_Fxyj.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // Btn_Smjl
            // 
            this.Btn_Smjl.EnableMarkup = false;
            this.Btn_Smjl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Smjl.HoverImage = global::ALLETRO.Properties.Resources.smjl2;
            this.Btn_Smjl.Image = global::ALLETRO.Properties.Resources.smjl1;
            this.Btn_Smjl.Name = "Btn_Smjl";
            this.Btn_Smjl.Text = "buttonItem4";
            this.Btn_Smjl.Click += new System.EventHandler(this.Btn_Smjl_Click);
            // 
            // Btn_Kfzx
            // 
            this.Btn_Kfzx.EnableMarkup = false;
            this.Btn_Kfzx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Kfzx.HoverImage = global::ALLETRO.Properties.Resources.kfzx2;
            this.Btn_Kfzx.Image = global::ALLETRO.Properties.Resources.kfzx1;
            this.Btn_Kfzx.Name = "Btn_Kfzx";
            this.Btn_Kfzx.Text = "buttonItem5";
            this.Btn_Kfzx.Click += new System.EventHandler(this.Btn_Kfzx_Click);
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
            // 
            // Frm_Fxsm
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
            this.Name = "Frm_Fxsm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "小艾卫士";
            this.Load += new System.EventHandler(this.Frm_ZnsbLoc_Load);
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx Pan_Header;
        private DevComponents.DotNetBar.ItemPanel Item_Nav;
        private DevComponents.DotNetBar.ButtonItem Btn_Xy;
        private DevComponents.DotNetBar.ButtonItem Btn_Fxsm;
        private DevComponents.DotNetBar.ButtonItem Btn_Fxqsfx;
        private DevComponents.DotNetBar.ButtonItem Btn_Smjl;
        private DevComponents.DotNetBar.ButtonItem Btn_Kfzx;
        private ALLETRO.Controls.FormButtons formButtons1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx Pan_Footer;
        private DevComponents.DotNetBar.PanelEx Pan_Body;
        private DevComponents.DotNetBar.ButtonItem Btn_Fxyj;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.ButtonX btn_change;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
