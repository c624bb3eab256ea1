namespace ALLETRO.Znsb
{
    partial class Frm_Znsb_Loc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Znsb_Loc));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_change = new DevComponents.DotNetBar.ButtonX();
            this.pic_ver = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.formButtons1 = new ALLETRO.Controls.FormButtons();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Xy = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Zzssb = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Xfssb = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Qysdssb = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Qtbbsb = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Cwbbbs = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Cxtj = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_xaws = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Dsqygl = new DevComponents.DotNetBar.ButtonItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.Pan_Footer = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Body = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Header.Controls.Add(this.buttonX1);
            this.Pan_Header.Controls.Add(this.btn_change);
            this.Pan_Header.Controls.Add(this.pic_ver);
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
            this.buttonX1.Location = new System.Drawing.Point(932, 2);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(83, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 13;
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
            this.btn_change.Location = new System.Drawing.Point(1019, 2);
            this.btn_change.Name = "btn_change";
            this.btn_change.Size = new System.Drawing.Size(83, 28);
            this.btn_change.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_change.TabIndex = 11;
            this.btn_change.TextColor = System.Drawing.Color.White;
            this.btn_change.Click += new System.EventHandler(this.btn_change_Click);
            // 
            // pic_ver
            // 
            this.pic_ver.ForeColor = System.Drawing.Color.Black;
            this.pic_ver.Image = global::ALLETRO.Properties.Resources.专业版;
            this.pic_ver.Location = new System.Drawing.Point(204, 31);
            this.pic_ver.Name = "pic_ver";
            this.pic_ver.Size = new System.Drawing.Size(92, 28);
            this.pic_ver.TabIndex = 10;
            this.pic_ver.TabStop = false;
            this.pic_ver.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = global::ALLETRO.Properties.Resources.ays_logo;
            this.pictureBox1.Location = new System.Drawing.Point(25, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(218, 92);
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
            this.Btn_Zzssb,
            this.Btn_Xfssb,
            this.Btn_Qysdssb,
            this.Btn_Qtbbsb,
            this.Btn_Cwbbbs,
            this.Btn_Cxtj,
            this.Btn_xaws,
            this.Btn_Dsqygl});
            this.Item_Nav.ItemSpacing = 0;
            this.Item_Nav.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.Item_Nav.Location = new System.Drawing.Point(302, 15);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(874, 123);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Item_Nav.TabIndex = 5;
            this.Item_Nav.Text = "itemPanel1";
            // 
            // Btn_Xy
            // 
            this.Btn_Xy.EnableMarkup = false;
            this.Btn_Xy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Xy.HoverImage = global::ALLETRO.Properties.Resources.index2;
            this.Btn_Xy.Image = global::ALLETRO.Properties.Resources.index1;
            this.Btn_Xy.Name = "Btn_Xy";
            this.Btn_Xy.Text = "buttonItem1";
            this.Btn_Xy.Click += new System.EventHandler(this.Btn_Xy_Click);
            // 
            // Btn_Zzssb
            // 
            this.Btn_Zzssb.EnableMarkup = false;
            this.Btn_Zzssb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Zzssb.HoverImage = global::ALLETRO.Properties.Resources.zzssb2;
            this.Btn_Zzssb.Image = global::ALLETRO.Properties.Resources.zzssb1;
            this.Btn_Zzssb.Name = "Btn_Zzssb";
            this.Btn_Zzssb.Text = "buttonItem2";
            this.Btn_Zzssb.Click += new System.EventHandler(this.Btn_Zzssb_Click);
            // 
            // Btn_Xfssb
            // 
            this.Btn_Xfssb.EnableMarkup = false;
            this.Btn_Xfssb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Xfssb.HoverImage = global::ALLETRO.Properties.Resources.xfssb2;
            this.Btn_Xfssb.Image = global::ALLETRO.Properties.Resources.xfssb1;
            this.Btn_Xfssb.Name = "Btn_Xfssb";
            this.Btn_Xfssb.Text = "buttonItem3";
            this.Btn_Xfssb.Click += new System.EventHandler(this.Btn_Xfssb_Click);
            // 
            // Btn_Qysdssb
            // 
            this.Btn_Qysdssb.EnableMarkup = false;
            this.Btn_Qysdssb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Qysdssb.HoverImage = global::ALLETRO.Properties.Resources.qysdssb2;
            this.Btn_Qysdssb.Image = global::ALLETRO.Properties.Resources.qysdssb1;
            this.Btn_Qysdssb.Name = "Btn_Qysdssb";
            this.Btn_Qysdssb.Text = "buttonItem4";
            this.Btn_Qysdssb.Click += new System.EventHandler(this.Btn_Qysdssb_Click);
            // 
            // Btn_Qtbbsb
            // 
            this.Btn_Qtbbsb.EnableMarkup = false;
            this.Btn_Qtbbsb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Qtbbsb.HoverImage = global::ALLETRO.Properties.Resources.qtbbsb2;
            this.Btn_Qtbbsb.Image = global::ALLETRO.Properties.Resources.qtbbsb1;
            this.Btn_Qtbbsb.Name = "Btn_Qtbbsb";
            this.Btn_Qtbbsb.Text = "buttonItem5";
            this.Btn_Qtbbsb.Click += new System.EventHandler(this.Btn_Qtbbsb_Click);
            // 
            // Btn_Cwbbbs
            // 
            this.Btn_Cwbbbs.EnableMarkup = false;
            this.Btn_Cwbbbs.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Cwbbbs.HoverImage = global::ALLETRO.Properties.Resources.cwbbbs2;
            this.Btn_Cwbbbs.Image = global::ALLETRO.Properties.Resources.cwbbbs1;
            this.Btn_Cwbbbs.Name = "Btn_Cwbbbs";
            this.Btn_Cwbbbs.Text = "buttonItem6";
            this.Btn_Cwbbbs.Click += new System.EventHandler(this.Btn_Cwbbbs_Click);
            // 
            // Btn_Cxtj
            // 
            this.Btn_Cxtj.EnableMarkup = false;
            this.Btn_Cxtj.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Cxtj.HoverImage = global::ALLETRO.Properties.Resources.统计查询2;
            this.Btn_Cxtj.Image = global::ALLETRO.Properties.Resources.统计查询1;
            this.Btn_Cxtj.Name = "Btn_Cxtj";
            this.Btn_Cxtj.Text = "buttonItem8";
            this.Btn_Cxtj.Click += new System.EventHandler(this.Btn_Yjsf_Click);
            // 
            // Btn_xaws
            // 
            this.Btn_xaws.EnableMarkup = false;
            this.Btn_xaws.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_xaws.HoverImage = global::ALLETRO.Properties.Resources.小艾卫士1;
            this.Btn_xaws.Image = global::ALLETRO.Properties.Resources.小艾卫士;
            this.Btn_xaws.Name = "Btn_xaws";
            this.Btn_xaws.Text = "buttonItem7";
            this.Btn_xaws.Visible = false;
            this.Btn_xaws.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // Btn_Dsqygl
            // 
            this.Btn_Dsqygl.EnableMarkup = false;
            this.Btn_Dsqygl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Dsqygl.HoverImage = global::ALLETRO.Properties.Resources.dsqygl2;
            this.Btn_Dsqygl.Image = global::ALLETRO.Properties.Resources.dsqygl1;
            this.Btn_Dsqygl.Name = "Btn_Dsqygl";
            this.Btn_Dsqygl.Text = "buttonItem7";
            this.Btn_Dsqygl.Click += new System.EventHandler(this.Btn_Dsqygl_Click);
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
            this.Pan_Footer.Text = "示例科技公司 技术支持";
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
            // Frm_Znsb_Loc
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
            this.Name = "Frm_Znsb_Loc";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "艾易税";
            this.Load += new System.EventHandler(this.Frm_ZnsbLoc_Load);
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_ver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx Pan_Header;
        private DevComponents.DotNetBar.ItemPanel Item_Nav;
        private DevComponents.DotNetBar.ButtonItem Btn_Xy;
        private DevComponents.DotNetBar.ButtonItem Btn_Zzssb;
        private DevComponents.DotNetBar.ButtonItem Btn_Xfssb;
        private DevComponents.DotNetBar.ButtonItem Btn_Qysdssb;
        private DevComponents.DotNetBar.ButtonItem Btn_Qtbbsb;
        private DevComponents.DotNetBar.ButtonItem Btn_Cwbbbs;
        private DevComponents.DotNetBar.ButtonItem Btn_Dsqygl;
        private DevComponents.DotNetBar.ButtonItem Btn_Cxtj;
        private ALLETRO.Controls.FormButtons formButtons1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx Pan_Footer;
        private DevComponents.DotNetBar.PanelEx Pan_Body;
        private DevComponents.DotNetBar.ButtonItem Btn_xaws;
        private System.Windows.Forms.PictureBox pic_ver;
        private DevComponents.DotNetBar.ButtonX btn_change;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
