namespace milera.common
{
    partial class UserControlTitleForHelp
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
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.item_Btn = new DevComponents.DotNetBar.ItemPanel();
            this.btn_GB = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.re_Title = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Top.Controls.Add(this.item_Btn);
            this.panel_Top.Controls.Add(this.re_Title);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1024, 107);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Top.Style.BackgroundImage = global::milera.common.Properties.Resources.TopImage;
            this.panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.TabIndex = 1;
            this.panel_Top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
            this.panel_Top.MouseLeave += new System.EventHandler(this.MyMouseLeave);
            this.panel_Top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
            this.panel_Top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Top_MouseUp);
            // 
            // item_Btn
            // 
            this.item_Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.item_Btn.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.item_Btn.BackgroundStyle.Class = "";
            this.item_Btn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.item_Btn.ContainerControlProcessDialogKey = true;
            this.item_Btn.ForeColor = System.Drawing.Color.Black;
            this.item_Btn.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_GB,
            this.labelItem1,
            this.labelItem2});
            this.item_Btn.ItemSpacing = 0;
            this.item_Btn.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.item_Btn.Location = new System.Drawing.Point(986, 2);
            this.item_Btn.Margin = new System.Windows.Forms.Padding(0);
            this.item_Btn.Name = "item_Btn";
            this.item_Btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_Btn.Size = new System.Drawing.Size(34, 15);
            this.item_Btn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.item_Btn.TabIndex = 43;
            // 
            // btn_GB
            // 
            this.btn_GB.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btn_GB.HoverImage = global::milera.common.Properties.Resources.Gb1Image;
            this.btn_GB.Image = global::milera.common.Properties.Resources.GbImage;
            this.btn_GB.ImagePaddingHorizontal = 0;
            this.btn_GB.ImagePaddingVertical = 0;
            this.btn_GB.Name = "btn_GB";
            this.btn_GB.PressedImage = global::milera.common.Properties.Resources.Gb1Image;
            this.btn_GB.PulseSpeed = 1;
            this.btn_GB.SubItemsExpandWidth = 0;
            this.btn_GB.Click += new System.EventHandler(this.btn_GB_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            // 
            // re_Title
            // 
            this.re_Title.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.re_Title.BackgroundStyle.Class = "";
            this.re_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.re_Title.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.re_Title.ForeColor = System.Drawing.Color.Black;
            this.re_Title.Image = global::milera.common.Properties.Resources.title;
            this.re_Title.Location = new System.Drawing.Point(12, 14);
            this.re_Title.Name = "re_Title";
            this.re_Title.ReflectionEnabled = false;
            this.re_Title.Size = new System.Drawing.Size(259, 79);
            this.re_Title.TabIndex = 40;
            this.re_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
            this.re_Title.MouseLeave += new System.EventHandler(this.MyMouseLeave);
            this.re_Title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
            this.re_Title.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Top_MouseUp);
            // 
            // UserControlTitleForHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Top);
            this.Name = "UserControlTitleForHelp";
            this.Size = new System.Drawing.Size(1024, 107);
            this.Load += new System.EventHandler(this.UserControlTitle_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        public DevComponents.DotNetBar.Controls.ReflectionImage re_Title;
        public DevComponents.DotNetBar.PanelEx panel_Top;
        public DevComponents.DotNetBar.ItemPanel item_Btn;
        public DevComponents.DotNetBar.ButtonItem btn_GB;
    }
}
