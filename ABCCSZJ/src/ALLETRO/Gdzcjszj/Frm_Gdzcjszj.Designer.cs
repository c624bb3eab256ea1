using DevComponents.DotNetBar;

namespace ALLETRO.Gdzcjszj
{
    partial class Frm_Gdzcjszj
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gdzcjszj));
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Qyxxwh = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Jcsj = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Jszjtz = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Yjdbb = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Ndbb = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Grzx = new DevComponents.DotNetBar.ButtonItem();
            this.windowTools1 = new ALLETRO.Controls.FormButtons();
            this.Pan_Footer = new DevComponents.DotNetBar.PanelEx();
            this.Pan_Body = new DevComponents.DotNetBar.PanelEx();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Header.Controls.Add(this.pictureBox1);
            this.Pan_Header.Controls.Add(this.Item_Nav);
            this.Pan_Header.Controls.Add(this.windowTools1);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Location = new System.Drawing.Point(1, 1);
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(1182, 130);
            this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 183, 215);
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
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(20, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(272, 70);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // Item_Nav
            // 
            this.Item_Nav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.Item_Nav.BackgroundStyle.Class = "DataGridViewBorder";
            this.Item_Nav.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Item_Nav.ContainerControlProcessDialogKey = true;
            this.Item_Nav.FadeEffect = false;
            this.Item_Nav.ForeColor = System.Drawing.Color.Black;
            this.Item_Nav.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.Item_Nav.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Btn_Qyxxwh,
            this.Btn_Jcsj,
            this.Btn_Jszjtz,
            this.Btn_Yjdbb,
            this.Btn_Ndbb,
            this.Btn_Grzx});
            this.Item_Nav.ItemSpacing = 15;
            this.Item_Nav.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.Item_Nav.Location = new System.Drawing.Point(597, 27);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(570, 109);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Item_Nav.TabIndex = 4;
            this.Item_Nav.Text = "itemPanel1";
            // 
            // Btn_Qyxxwh
            // 
            this.Btn_Qyxxwh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Qyxxwh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.Btn_Qyxxwh.HoverImage = ((System.Drawing.Image)(resources.GetObject("Btn_Qyxxwh.HoverImage")));
            this.Btn_Qyxxwh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qyxxwh.Image")));
            this.Btn_Qyxxwh.ImagePaddingHorizontal = 0;
            this.Btn_Qyxxwh.ImagePaddingVertical = 0;
            this.Btn_Qyxxwh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Qyxxwh.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.Btn_Qyxxwh.Name = "Btn_Qyxxwh";
            this.Btn_Qyxxwh.Click += new System.EventHandler(this.Btn_Qyxxwh_Click);
            // 
            // Btn_Jcsj
            // 
            this.Btn_Jcsj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Jcsj.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.Btn_Jcsj.HoverImage = ((System.Drawing.Image)(resources.GetObject("Btn_Jcsj.HoverImage")));
            this.Btn_Jcsj.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Jcsj.Image")));
            this.Btn_Jcsj.ImagePaddingHorizontal = 0;
            this.Btn_Jcsj.ImagePaddingVertical = 0;
            this.Btn_Jcsj.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Jcsj.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.Btn_Jcsj.Name = "Btn_Jcsj";
            this.Btn_Jcsj.Click += new System.EventHandler(this.Btn_Jcsj_Click);
            // 
            // Btn_Jszjtz
            // 
            this.Btn_Jszjtz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Jszjtz.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.Btn_Jszjtz.HoverImage = ((System.Drawing.Image)(resources.GetObject("Btn_Jszjtz.HoverImage")));
            this.Btn_Jszjtz.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Jszjtz.Image")));
            this.Btn_Jszjtz.ImagePaddingHorizontal = 0;
            this.Btn_Jszjtz.ImagePaddingVertical = 0;
            this.Btn_Jszjtz.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Jszjtz.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.Btn_Jszjtz.Name = "Btn_Jszjtz";
            this.Btn_Jszjtz.Click += new System.EventHandler(this.Btn_Jszjtz_Click);
            // 
            // Btn_Yjdbb
            // 
            this.Btn_Yjdbb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yjdbb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.Btn_Yjdbb.HoverImage = ((System.Drawing.Image)(resources.GetObject("Btn_Yjdbb.HoverImage")));
            this.Btn_Yjdbb.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Yjdbb.Image")));
            this.Btn_Yjdbb.ImagePaddingHorizontal = 0;
            this.Btn_Yjdbb.ImagePaddingVertical = 0;
            this.Btn_Yjdbb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Yjdbb.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.Btn_Yjdbb.Name = "Btn_Yjdbb";
            this.Btn_Yjdbb.Click += new System.EventHandler(this.Btn_Yjdbb_Click);
            // 
            // Btn_Ndbb
            // 
            this.Btn_Ndbb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.Btn_Ndbb.HoverImage = ((System.Drawing.Image)(resources.GetObject("Btn_Ndbb.HoverImage")));
            this.Btn_Ndbb.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Ndbb.Image")));
            this.Btn_Ndbb.ImagePaddingHorizontal = 0;
            this.Btn_Ndbb.ImagePaddingVertical = 0;
            this.Btn_Ndbb.Name = "Btn_Ndbb";
            this.Btn_Ndbb.Text = "buttonItem1";
            this.Btn_Ndbb.Click += new System.EventHandler(this.Btn_Ndbb_Click);
            // 
            // Btn_Grzx
            // 
            this.Btn_Grzx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Grzx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.Btn_Grzx.HoverImage = ((System.Drawing.Image)(resources.GetObject("Btn_Grzx.HoverImage")));
            this.Btn_Grzx.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Grzx.Image")));
            this.Btn_Grzx.ImagePaddingHorizontal = 0;
            this.Btn_Grzx.ImagePaddingVertical = 0;
            this.Btn_Grzx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Grzx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.Btn_Grzx.Name = "Btn_Grzx";
            this.Btn_Grzx.Click += new System.EventHandler(this.Btn_Grzx_Click);
            // 
            // windowTools1
            // 
            this.windowTools1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.windowTools1.ForeColor = System.Drawing.Color.Black;
            this.windowTools1.Location = new System.Drawing.Point(909, -1);
            this.windowTools1.Name = "windowTools1";
            this.windowTools1.ShowClose = true;
            this.windowTools1.ShowHelp = false;
            this.windowTools1.ShowMax = true;
            this.windowTools1.ShowMin = true;
            this.windowTools1.ShowSkin = false;
            this.windowTools1.Size = new System.Drawing.Size(274, 31);
            this.windowTools1.TabIndex = 0;
            this.windowTools1.Win = this;
            // 
            // Pan_Footer
            // 
            this.Pan_Footer.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Footer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Footer.Location = new System.Drawing.Point(1, 572);
            this.Pan_Footer.Name = "Pan_Footer";
            this.Pan_Footer.Size = new System.Drawing.Size(1182, 20);
            this.Pan_Footer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Footer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 103, 191);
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
            this.Pan_Body.Location = new System.Drawing.Point(1, 131);
            this.Pan_Body.Name = "Pan_Body";
            this.Pan_Body.Size = new System.Drawing.Size(1182, 441);
            this.Pan_Body.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Body.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Pan_Body.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Body.Style.GradientAngle = 90;
            this.Pan_Body.TabIndex = 2;
            this.Pan_Body.Text = "panelEx2";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213))))), System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213))))));
            // 
            // Frm_Gdzcjszj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(20, 185, 213);
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0, 0, 0, 1);
            this.ClientSize = new System.Drawing.Size(1184, 593);
            this.Controls.Add(this.Pan_Body);
            this.Controls.Add(this.Pan_Footer);
            this.Controls.Add(this.Pan_Header);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Gdzcjszj";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "固定资产加速折旧管理系统";
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.PanelEx Pan_Header;
        private ALLETRO.Controls.FormButtons windowTools1;
        private DevComponents.DotNetBar.PanelEx Pan_Footer;
        private DevComponents.DotNetBar.PanelEx Pan_Body;
        private DevComponents.DotNetBar.ItemPanel Item_Nav;
        private DevComponents.DotNetBar.ButtonItem Btn_Jcsj;
        private DevComponents.DotNetBar.ButtonItem Btn_Jszjtz;
        private DevComponents.DotNetBar.ButtonItem Btn_Yjdbb;
        private DevComponents.DotNetBar.ButtonItem Btn_Grzx;
        private DevComponents.DotNetBar.ButtonItem Btn_Qyxxwh;
        private System.Windows.Forms.PictureBox pictureBox1;
        protected internal StyleManager styleManager1;
        private DevComponents.DotNetBar.ButtonItem Btn_Ndbb;
    }
}
