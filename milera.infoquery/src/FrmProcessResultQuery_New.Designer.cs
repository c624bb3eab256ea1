namespace milera.infoquery
{
    partial class FrmProcessResultQuery_New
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProcessResultQuery_New));
            this.itemPanel_Button = new DevComponents.DotNetBar.ItemPanel();
            this.sbcxzx = new DevComponents.DotNetBar.ButtonItem();
            this.frmbtnsbcx = new DevComponents.DotNetBar.ButtonItem();
            this.frmbtnjscx = new DevComponents.DotNetBar.ButtonItem();
            this.frmbtnyjscx = new DevComponents.DotNetBar.ButtonItem();
            this.bodypanel = new DevComponents.DotNetBar.PanelEx();
            this.userControlBottom1 = new milera.common.UserControlBottom();
            this.userControlTitle1 = new milera.common.UserControlTitle();
            this.SuspendLayout();
            // 
            // itemPanel_Button
            // 
            this.itemPanel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.itemPanel_Button.AutoScroll = true;
            this.itemPanel_Button.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel_Button.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel_Button.BackgroundStyle.Class = "";
            this.itemPanel_Button.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_Button.ContainerControlProcessDialogKey = true;
            this.itemPanel_Button.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_Button.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.sbcxzx,
            this.frmbtnsbcx,
            this.frmbtnjscx,
            this.frmbtnyjscx});
            this.itemPanel_Button.ItemSpacing = 0;
            this.itemPanel_Button.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.itemPanel_Button.Location = new System.Drawing.Point(560, 7);
            this.itemPanel_Button.Name = "itemPanel_Button";
            this.itemPanel_Button.Size = new System.Drawing.Size(392, 92);
            this.itemPanel_Button.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.itemPanel_Button.TabIndex = 40;
            // 
            // sbcxzx
            // 
            this.sbcxzx.Image = global::milera.infoquery.Properties.Resources.sbcx_zx2;
            this.sbcxzx.ImagePaddingHorizontal = 15;
            this.sbcxzx.ImagePaddingVertical = 0;
            this.sbcxzx.Name = "sbcxzx";
            this.sbcxzx.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.sbcxzx.Text = "在线申报查询";
            this.sbcxzx.Click += new System.EventHandler(this.sbcxzx_Click);
            // 
            // frmbtnsbcx
            // 
            this.frmbtnsbcx.Image = global::milera.infoquery.Properties.Resources.sbcx_bd2;
            this.frmbtnsbcx.ImagePaddingHorizontal = 15;
            this.frmbtnsbcx.ImagePaddingVertical = 0;
            this.frmbtnsbcx.Name = "frmbtnsbcx";
            this.frmbtnsbcx.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.frmbtnsbcx.ShowSubItems = false;
            this.frmbtnsbcx.Text = "本地申报查询";
            this.frmbtnsbcx.Click += new System.EventHandler(this.frmbtnsbcx_Click);
            // 
            // frmbtnjscx
            // 
            this.frmbtnjscx.Image = global::milera.infoquery.Properties.Resources.jscx;
            this.frmbtnjscx.ImagePaddingHorizontal = 15;
            this.frmbtnjscx.ImagePaddingVertical = 0;
            this.frmbtnjscx.Name = "frmbtnjscx";
            this.frmbtnjscx.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.frmbtnjscx.Text = "缴税查询";
            this.frmbtnjscx.Click += new System.EventHandler(this.frmbtnjscx_Click);
            // 
            // frmbtnyjscx
            // 
            this.frmbtnyjscx.Image = global::milera.infoquery.Properties.Resources.yjscx;
            this.frmbtnyjscx.ImagePaddingHorizontal = 15;
            this.frmbtnyjscx.ImagePaddingVertical = 0;
            this.frmbtnyjscx.Name = "frmbtnyjscx";
            this.frmbtnyjscx.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.frmbtnyjscx.Text = "预缴税查询";
            this.frmbtnyjscx.Click += new System.EventHandler(this.frmbtnyjscx_Click);
            // 
            // bodypanel
            // 
            this.bodypanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bodypanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bodypanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodypanel.Location = new System.Drawing.Point(0, 107);
            this.bodypanel.Name = "bodypanel";
            this.bodypanel.Size = new System.Drawing.Size(1024, 635);
            this.bodypanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bodypanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.bodypanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bodypanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.bodypanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bodypanel.Style.GradientAngle = 90;
            this.bodypanel.TabIndex = 42;
            // 
            // userControlBottom1
            // 
            this.userControlBottom1.BackColor = System.Drawing.Color.White;
            this.userControlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlBottom1.ForeColor = System.Drawing.Color.Black;
            this.userControlBottom1.Location = new System.Drawing.Point(0, 742);
            this.userControlBottom1.Name = "userControlBottom1";
            this.userControlBottom1.Size = new System.Drawing.Size(1024, 26);
            this.userControlBottom1.TabIndex = 41;
            // 
            // userControlTitle1
            // 
            this.userControlTitle1.BackColor = System.Drawing.Color.White;
            this.userControlTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTitle1.ForeColor = System.Drawing.Color.Black;
            this.userControlTitle1.Location = new System.Drawing.Point(0, 0);
            this.userControlTitle1.Name = "userControlTitle1";
            this.userControlTitle1.Size = new System.Drawing.Size(1024, 107);
            this.userControlTitle1.TabIndex = 0;
            // 
            // FrmProcessResultQuery_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.bodypanel);
            this.Controls.Add(this.userControlBottom1);
            this.Controls.Add(this.itemPanel_Button);
            this.Controls.Add(this.userControlTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmProcessResultQuery_New";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOLMEREN4000电子申报缴税系统-信息查询";
            this.Load += new System.EventHandler(this.FrmProcessResultQuery_New_Load);
            this.Shown += new System.EventHandler(this.FrmProcessResultQuery_New_Shown);
            this.ResumeLayout(false);

        }

        private milera.common.UserControlTitle userControlTitle1;
        public DevComponents.DotNetBar.ItemPanel itemPanel_Button;
        private milera.common.UserControlBottom userControlBottom1;
        private DevComponents.DotNetBar.ButtonItem frmbtnjscx;
        private DevComponents.DotNetBar.ButtonItem frmbtnyjscx;
        private DevComponents.DotNetBar.PanelEx bodypanel;
        private DevComponents.DotNetBar.ButtonItem sbcxzx;
        private DevComponents.DotNetBar.ButtonItem frmbtnsbcx;
    }
}
