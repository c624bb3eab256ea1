namespace Ui.Screens
{
    partial class Frm_YQKH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_YQKH));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.formButtons1 = new ALLETRO.Controls.FormButtons();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Xyyh = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Msyh = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Zsyh = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Csyh = new DevComponents.DotNetBar.ButtonItem();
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
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = ALLETRO.Properties.Resources.组62;
            this.pictureBox1.Location = new System.Drawing.Point(25, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 111);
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
            this.Btn_Xyyh,
            this.Btn_Msyh,
            this.Btn_Zsyh,
            this.Btn_Csyh});
            this.Item_Nav.ItemSpacing = 0;
            this.Item_Nav.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.Item_Nav.Location = new System.Drawing.Point(790, 15);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(386, 123);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Item_Nav.TabIndex = 5;
            this.Item_Nav.Text = "itemPanel1";
            // 
            // Btn_Xyyh
            // 
            this.Btn_Xyyh.EnableMarkup = false;
            this.Btn_Xyyh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Xyyh.HoverImage = ALLETRO.Properties.Resources.兴业银行;
            this.Btn_Xyyh.Image = ALLETRO.Properties.Resources.兴业银行1;
            this.Btn_Xyyh.Name = "Btn_Xyyh";
            this.Btn_Xyyh.Text = "buttonItem1";
            this.Btn_Xyyh.Click += new System.EventHandler(this.Btn_Xy_Click);
            // 
            // Btn_Msyh
            // 
            this.Btn_Msyh.EnableMarkup = false;
            this.Btn_Msyh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Msyh.HoverImage = ALLETRO.Properties.Resources.民生银行_1;
            this.Btn_Msyh.Image = ALLETRO.Properties.Resources.民生银行;
            this.Btn_Msyh.Name = "Btn_Msyh";
            this.Btn_Msyh.Text = "buttonItem2";
            this.Btn_Msyh.Click += new System.EventHandler(this.Btn_Zzssb_Click);
            // 
            // Btn_Zsyh
            // 
            this.Btn_Zsyh.EnableMarkup = false;
            this.Btn_Zsyh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Zsyh.HoverImage = ALLETRO.Properties.Resources.招商银行_1_1;
            this.Btn_Zsyh.Image = ALLETRO.Properties.Resources.招商银行1;
            this.Btn_Zsyh.Name = "Btn_Zsyh";
            this.Btn_Zsyh.Text = "buttonItem3";
            this.Btn_Zsyh.Click += new System.EventHandler(this.Btn_Xfssb_Click);
            // 
            // Btn_Csyh
            // 
            this.Btn_Csyh.EnableMarkup = false;
            this.Btn_Csyh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Csyh.HoverImage = ALLETRO.Properties.Resources.长沙银行_;
            this.Btn_Csyh.Image = ALLETRO.Properties.Resources.长沙银行1;
            this.Btn_Csyh.Name = "Btn_Csyh";
            this.Btn_Csyh.Text = "buttonItem6";
            this.Btn_Csyh.Click += new System.EventHandler(this.Btn_Cwbbbs_Click);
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
            // Frm_YQKH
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
            this.Name = "Frm_YQKH";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "易企开户";
            this.Load += new System.EventHandler(this.Frm_ZnsbLoc_Load);
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx Pan_Header;
        private DevComponents.DotNetBar.ItemPanel Item_Nav;
        private DevComponents.DotNetBar.ButtonItem Btn_Xyyh;
        private DevComponents.DotNetBar.ButtonItem Btn_Msyh;
        private DevComponents.DotNetBar.ButtonItem Btn_Zsyh;
        private ALLETRO.Controls.FormButtons formButtons1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx Pan_Footer;
        private DevComponents.DotNetBar.PanelEx Pan_Body;
        private DevComponents.DotNetBar.ButtonItem Btn_Csyh;
    }
}
