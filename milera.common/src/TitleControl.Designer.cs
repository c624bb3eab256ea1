namespace milera.common
{
    partial class TitleControl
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
            this.item_MainOP = new DevComponents.DotNetBar.ItemPanel();
            this.btn_Min = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Close = new DevComponents.DotNetBar.ButtonItem();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lab_Title = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // item_MainOP
            // 
            this.item_MainOP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.item_MainOP.BackColor = System.Drawing.Color.Transparent;
            this.item_MainOP.BackgroundStyle.Class = "";
            this.item_MainOP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.item_MainOP.ContainerControlProcessDialogKey = true;
            this.item_MainOP.ForeColor = System.Drawing.Color.Black;
            this.item_MainOP.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.item_MainOP.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_Min,
            this.btn_Close});
            this.item_MainOP.ItemSpacing = -1;
            this.item_MainOP.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.item_MainOP.Location = new System.Drawing.Point(387, 1);
            this.item_MainOP.Name = "item_MainOP";
            this.item_MainOP.Size = new System.Drawing.Size(82, 20);
            this.item_MainOP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.item_MainOP.TabIndex = 41;
            // 
            // btn_Min
            // 
            this.btn_Min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Min.HotFontBold = true;
            this.btn_Min.HoverImage = global::milera.common.Properties.Resources.min2;
            this.btn_Min.Image = global::milera.common.Properties.Resources.min1;
            this.btn_Min.ImagePaddingHorizontal = 1;
            this.btn_Min.ImagePaddingVertical = -1;
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.ShowSubItems = false;
            this.btn_Min.Visible = false;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.AutoExpandOnClick = true;
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.HotFontBold = true;
            this.btn_Close.HoverImage = global::milera.common.Properties.Resources.main_close2;
            this.btn_Close.Image = global::milera.common.Properties.Resources.main_close1;
            this.btn_Close.ImagePaddingHorizontal = 1;
            this.btn_Close.ImagePaddingVertical = 1;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.ShowSubItems = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundImage = global::milera.common.Properties.Resources.caishuizhushou;
            this.labelX7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelX7.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelX7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.White;
            this.labelX7.Location = new System.Drawing.Point(2, 1);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(30, 21);
            this.labelX7.TabIndex = 42;
            // 
            // lab_Title
            // 
            this.lab_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_Title.BackColor = System.Drawing.Color.Transparent;
            this.lab_Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lab_Title.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.lab_Title.BackgroundStyle.Class = "";
            this.lab_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_Title.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lab_Title.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Title.ForeColor = System.Drawing.Color.White;
            this.lab_Title.Location = new System.Drawing.Point(38, 1);
            this.lab_Title.Name = "lab_Title";
            this.lab_Title.Size = new System.Drawing.Size(270, 21);
            this.lab_Title.TabIndex = 43;
            this.lab_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitleControl_MouseDown);
            this.lab_Title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleControl_MouseMove);
            // 
            // TitleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::milera.common.Properties.Resources.lanse4;
            this.Controls.Add(this.lab_Title);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.item_MainOP);
            this.Name = "TitleControl";
            this.Size = new System.Drawing.Size(468, 22);
            this.Load += new System.EventHandler(this.TitleControl_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitleControl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleControl_MouseMove);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonItem btn_Min;
        private DevComponents.DotNetBar.ButtonItem btn_Close;
        private DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.LabelX lab_Title;
        public DevComponents.DotNetBar.ItemPanel item_MainOP;
    }
}
