namespace milera.common
{
    partial class UserControlBottom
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
            this.panel_Bottom = new DevComponents.DotNetBar.PanelEx();
            this.lbl_Info = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Bottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Bottom.Controls.Add(this.lbl_Info);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 0);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1024, 26);
            this.panel_Bottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Bottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 103, 191);
            this.panel_Bottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Bottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Bottom.Style.GradientAngle = 90;
            this.panel_Bottom.TabIndex = 3;
            // 
            // lbl_Info
            // 
            this.lbl_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Info.BackgroundStyle.Class = "";
            this.lbl_Info.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Info.ForeColor = System.Drawing.Color.White;
            this.lbl_Info.Location = new System.Drawing.Point(102, 2);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(821, 23);
            this.lbl_Info.TabIndex = 0;
            this.lbl_Info.Text = "技术支持:示例科技服务公司  服务电话:4000000000";
            this.lbl_Info.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // UserControlBottom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Bottom);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "UserControlBottom";
            this.Size = new System.Drawing.Size(1024, 26);
            this.Load += new System.EventHandler(this.UserControlBottom_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panel_Bottom;
        public DevComponents.DotNetBar.LabelX lbl_Info;
    }
}
