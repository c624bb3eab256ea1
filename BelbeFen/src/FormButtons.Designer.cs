namespace BelbeFen
{
    partial class FormButtons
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormButtons));
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Help = new DevComponents.DotNetBar.ButtonItem();
            this.btn_update = new DevComponents.DotNetBar.ButtonItem();
            this.btn_feed = new DevComponents.DotNetBar.ButtonItem();
            this.btn_set = new DevComponents.DotNetBar.ButtonItem();
            this.btn_info = new DevComponents.DotNetBar.ButtonItem();
            this.btn_exit = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Skin = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Min = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Max = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Close = new DevComponents.DotNetBar.ButtonItem();
            this.SuspendLayout();
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.Class = "DataGridViewBorder";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel1.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Btn_Help,
            this.Btn_Skin,
            this.Btn_Min,
            this.Btn_Max,
            this.Btn_Close});
            this.itemPanel1.LicenseKey = "LICENSE_KEY_PLACEHOLDER";
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(274, 31);
            this.itemPanel1.TabIndex = 0;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // Btn_Help
            // 
            this.Btn_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Help.FixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Help.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Help.HoverImage = global::BelbeFen.Properties.Resources.菜单1;
            this.Btn_Help.Image = global::BelbeFen.Properties.Resources.菜单;
            this.Btn_Help.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Help.ImagePaddingHorizontal = 0;
            this.Btn_Help.ImagePaddingVertical = 0;
            this.Btn_Help.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Help.Name = "Btn_Help";
            this.Btn_Help.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_update,
            this.btn_feed,
            this.btn_set,
            this.btn_info,
            this.btn_exit});
            this.Btn_Help.SubItemsExpandWidth = -20;
            this.Btn_Help.Click += new System.EventHandler(this.Btn_Help_Click);
            // 
            // btn_update
            // 
            this.btn_update.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_update.ForeColor = System.Drawing.Color.White;
            this.btn_update.Image = ((System.Drawing.Image)(resources.GetObject("btn_update.Image")));
            this.btn_update.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_update.ImagePaddingHorizontal = 0;
            this.btn_update.ImagePaddingVertical = 0;
            this.btn_update.Name = "btn_update";
            this.btn_update.Text = "在线升级";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_feed
            // 
            this.btn_feed.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_feed.ForeColor = System.Drawing.Color.White;
            this.btn_feed.Image = ((System.Drawing.Image)(resources.GetObject("btn_feed.Image")));
            this.btn_feed.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_feed.ImagePaddingHorizontal = 0;
            this.btn_feed.ImagePaddingVertical = 0;
            this.btn_feed.Name = "btn_feed";
            this.btn_feed.Text = "意见反馈";
            this.btn_feed.Click += new System.EventHandler(this.btn_feed_Click);
            // 
            // btn_set
            // 
            this.btn_set.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_set.ForeColor = System.Drawing.Color.White;
            this.btn_set.Image = ((System.Drawing.Image)(resources.GetObject("btn_set.Image")));
            this.btn_set.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_set.ImagePaddingHorizontal = 0;
            this.btn_set.ImagePaddingVertical = 0;
            this.btn_set.Name = "btn_set";
            this.btn_set.Text = "系统设置";
            this.btn_set.Click += new System.EventHandler(this.btn_set_Click);
            // 
            // btn_info
            // 
            this.btn_info.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_info.ForeColor = System.Drawing.Color.White;
            this.btn_info.Image = ((System.Drawing.Image)(resources.GetObject("btn_info.Image")));
            this.btn_info.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_info.ImagePaddingHorizontal = 0;
            this.btn_info.ImagePaddingVertical = 0;
            this.btn_info.Name = "btn_info";
            this.btn_info.Text = "关于";
            this.btn_info.Click += new System.EventHandler(this.btn_info_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_exit.ForeColor = System.Drawing.Color.White;
            this.btn_exit.Image = ((System.Drawing.Image)(resources.GetObject("btn_exit.Image")));
            this.btn_exit.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btn_exit.ImagePaddingHorizontal = 0;
            this.btn_exit.ImagePaddingVertical = 0;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Text = "退出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // Btn_Skin
            // 
            this.Btn_Skin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Skin.FixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Skin.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Skin.HoverImage = global::BelbeFen.Properties.Resources.皮肤1;
            this.Btn_Skin.Image = global::BelbeFen.Properties.Resources.皮肤;
            this.Btn_Skin.ImagePaddingHorizontal = 0;
            this.Btn_Skin.ImagePaddingVertical = 0;
            this.Btn_Skin.Name = "Btn_Skin";
            this.Btn_Skin.Text = "buttonItem1";
            this.Btn_Skin.Click += new System.EventHandler(this.Btn_Skin_Click);
            // 
            // Btn_Min
            // 
            this.Btn_Min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Min.EnableMarkup = false;
            this.Btn_Min.ForeColor = System.Drawing.Color.White;
            this.Btn_Min.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Min.HoverImage = global::BelbeFen.Properties.Resources.缩小1;
            this.Btn_Min.Image = global::BelbeFen.Properties.Resources.缩小;
            this.Btn_Min.ImagePaddingHorizontal = 0;
            this.Btn_Min.ImagePaddingVertical = 0;
            this.Btn_Min.Name = "Btn_Min";
            this.Btn_Min.Text = "-";
            this.Btn_Min.Click += new System.EventHandler(this.Btn_Min_Click);
            // 
            // Btn_Max
            // 
            this.Btn_Max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Max.EnableMarkup = false;
            this.Btn_Max.FixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Max.ForeColor = System.Drawing.Color.White;
            this.Btn_Max.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Max.HoverImage = global::BelbeFen.Properties.Resources.放大1;
            this.Btn_Max.Image = global::BelbeFen.Properties.Resources.放大;
            this.Btn_Max.ImagePaddingHorizontal = 0;
            this.Btn_Max.ImagePaddingVertical = 0;
            this.Btn_Max.Name = "Btn_Max";
            this.Btn_Max.Text = "+";
            this.Btn_Max.Click += new System.EventHandler(this.Btn_Max_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.EnableMarkup = false;
            this.Btn_Close.FixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Close.ForeColor = System.Drawing.Color.White;
            this.Btn_Close.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Close.HoverImage = global::BelbeFen.Properties.Resources.关闭1;
            this.Btn_Close.Image = global::BelbeFen.Properties.Resources.关闭;
            this.Btn_Close.ImagePaddingHorizontal = 0;
            this.Btn_Close.ImagePaddingVertical = 0;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Text = "*";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            this.Btn_Close.MouseLeave += new System.EventHandler(this.Btn_Close_MouseLeave);
            // 
            // FormButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.itemPanel1);
            this.Name = "FormButtons";
            this.Size = new System.Drawing.Size(274, 31);
            this.Load += new System.EventHandler(this.WindowTools_Load);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.ButtonItem Btn_Min;
        private DevComponents.DotNetBar.ButtonItem Btn_Max;
        private DevComponents.DotNetBar.ButtonItem Btn_Close;
        private DevComponents.DotNetBar.ButtonItem Btn_Skin;
        private DevComponents.DotNetBar.ButtonItem Btn_Help;
        private DevComponents.DotNetBar.ButtonItem btn_update;
        private DevComponents.DotNetBar.ButtonItem btn_feed;
        private DevComponents.DotNetBar.ButtonItem btn_info;
        private DevComponents.DotNetBar.ButtonItem btn_exit;
        private DevComponents.DotNetBar.ButtonItem btn_set;
    }
}
