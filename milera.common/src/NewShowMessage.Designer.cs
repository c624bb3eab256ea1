namespace milera.common
{
    partial class NewShowMessage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewShowMessage));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_Look = new DevComponents.DotNetBar.ButtonX();
            this.lbl_Title = new DevComponents.DotNetBar.LabelX();
            this.bt_Close = new DevComponents.DotNetBar.ButtonX();
            this.lbl_MessageTitle = new DevComponents.DotNetBar.LabelX();
            this.lbl_MessageContent = new DevComponents.DotNetBar.LabelX();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.bt_Look);
            this.panel1.Controls.Add(this.lbl_Title);
            this.panel1.Controls.Add(this.bt_Close);
            this.panel1.Controls.Add(this.lbl_MessageTitle);
            this.panel1.Controls.Add(this.lbl_MessageContent);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(-3, -3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(301, 204);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleControl_MyMouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titleControl_MyMouseMove);
            // 
            // bt_Look
            // 
            this.bt_Look.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_Look.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bt_Look.DisabledImage = global::milera.common.Properties.Resources.look;
            this.bt_Look.HoverImage = global::milera.common.Properties.Resources.look1;
            this.bt_Look.Image = global::milera.common.Properties.Resources.look;
            this.bt_Look.Location = new System.Drawing.Point(243, 172);
            this.bt_Look.Name = "bt_Look";
            this.bt_Look.PressedImage = global::milera.common.Properties.Resources.look1;
            this.bt_Look.Size = new System.Drawing.Size(47, 22);
            this.bt_Look.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bt_Look.TabIndex = 7;
            this.bt_Look.Click += new System.EventHandler(this.bt_Look_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.BackgroundStyle.Class = "";
            this.lbl_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Title.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.ForeColor = System.Drawing.Color.Black;
            this.lbl_Title.Location = new System.Drawing.Point(32, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(84, 20);
            this.lbl_Title.TabIndex = 6;
            this.lbl_Title.Text = "财税专家消息";
            this.lbl_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleControl_MyMouseDown);
            this.lbl_Title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titleControl_MyMouseMove);
            // 
            // bt_Close
            // 
            this.bt_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_Close.BackColor = System.Drawing.Color.Transparent;
            this.bt_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Close.HoverImage = ((System.Drawing.Image)(resources.GetObject("bt_Close.HoverImage")));
            this.bt_Close.Image = ((System.Drawing.Image)(resources.GetObject("bt_Close.Image")));
            this.bt_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.bt_Close.Location = new System.Drawing.Point(265, 4);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.PressedImage = ((System.Drawing.Image)(resources.GetObject("bt_Close.PressedImage")));
            this.bt_Close.Size = new System.Drawing.Size(28, 25);
            this.bt_Close.TabIndex = 5;
            this.bt_Close.Click += new System.EventHandler(this.bt_Login_Click);
            // 
            // lbl_MessageTitle
            // 
            this.lbl_MessageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MessageTitle.BackgroundStyle.Class = "";
            this.lbl_MessageTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_MessageTitle.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_MessageTitle.ForeColor = System.Drawing.Color.Black;
            this.lbl_MessageTitle.Location = new System.Drawing.Point(40, 30);
            this.lbl_MessageTitle.Name = "lbl_MessageTitle";
            this.lbl_MessageTitle.Size = new System.Drawing.Size(217, 19);
            this.lbl_MessageTitle.TabIndex = 4;
            this.lbl_MessageTitle.Text = "ABC财税专家";
            this.lbl_MessageTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_MessageContent
            // 
            this.lbl_MessageContent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MessageContent.BackgroundStyle.Class = "";
            this.lbl_MessageContent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_MessageContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_MessageContent.Font = new System.Drawing.Font("宋体", 10F);
            this.lbl_MessageContent.ForeColor = System.Drawing.Color.Black;
            this.lbl_MessageContent.Location = new System.Drawing.Point(14, 55);
            this.lbl_MessageContent.Name = "lbl_MessageContent";
            this.lbl_MessageContent.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_MessageContent.Size = new System.Drawing.Size(277, 106);
            this.lbl_MessageContent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbl_MessageContent.TabIndex = 1;
            this.lbl_MessageContent.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lbl_MessageContent.WordWrap = true;
            this.lbl_MessageContent.Click += new System.EventHandler(this.lbl_MessageContent_Click);
            // 
            // NewShowMessage
            // 
            this.AcceptButton = this.bt_Close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(295, 197);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewShowMessage";
            this.Opacity = 0.5D;
            this.ShowInTaskbar = false;
            this.Text = "财税消息";
            this.TopLeftCornerSize = 1;
            this.TopMost = true;
            this.TopRightCornerSize = 1;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX lbl_Title;
        private DevComponents.DotNetBar.ButtonX bt_Close;
        private DevComponents.DotNetBar.LabelX lbl_MessageTitle;
        private DevComponents.DotNetBar.LabelX lbl_MessageContent;
        private DevComponents.DotNetBar.ButtonX bt_Look;
    }
}
