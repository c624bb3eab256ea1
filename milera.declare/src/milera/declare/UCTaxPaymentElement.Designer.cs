namespace milera.declare
{
    partial class UCTaxPaymentElement
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.lblSBZL = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem9 = new DevComponents.DotNetBar.LabelItem();
            this.lblYJSE = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem11 = new DevComponents.DotNetBar.LabelItem();
            this.lblYJJE = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem13 = new DevComponents.DotNetBar.LabelItem();
            this.lblWJJE = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem15 = new DevComponents.DotNetBar.LabelItem();
            this.txtBCJSJE = new DevComponents.DotNetBar.TextBoxItem();
            this.chkBoxFCJS = new DevComponents.DotNetBar.CheckBoxItem();
            this.SuspendLayout();
            // 
            // itemPanel1
            // 
            this.itemPanel1.AllowExternalDrop = true;
            this.itemPanel1.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblSBZL,
            this.itemContainer5,
            this.itemContainer6,
            this.itemContainer7,
            this.itemContainer8});
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(659, 116);
            this.itemPanel1.TabIndex = 14;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // lblSBZL
            // 
            this.lblSBZL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSBZL.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblSBZL.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblSBZL.Name = "lblSBZL";
            this.lblSBZL.PaddingBottom = 2;
            this.lblSBZL.PaddingLeft = 5;
            this.lblSBZL.PaddingRight = 2;
            this.lblSBZL.PaddingTop = 2;
            this.lblSBZL.Text = "<b>申报种类1</b>";
            this.lblSBZL.Click += new System.EventHandler(this.labelItem1_Click);
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer5.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarStripeColor;
            this.itemContainer5.BackgroundStyle.BorderBottomWidth = 1;
            this.itemContainer5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground2;
            this.itemContainer5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer5.BackgroundStyle.Class = "";
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.MultiLine = true;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem9,
            this.lblYJSE});
            // 
            // labelItem9
            // 
            this.labelItem9.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem9.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem9.Name = "labelItem9";
            this.labelItem9.PaddingBottom = 2;
            this.labelItem9.PaddingLeft = 5;
            this.labelItem9.PaddingTop = 2;
            this.labelItem9.Text = "应缴税额（元）：";
            this.labelItem9.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelItem9.Width = 150;
            // 
            // lblYJSE
            // 
            this.lblYJSE.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.lblYJSE.Name = "lblYJSE";
            this.lblYJSE.PaddingBottom = 2;
            this.lblYJSE.PaddingLeft = 5;
            this.lblYJSE.PaddingTop = 2;
            this.lblYJSE.Text = "123,456,789,123.22";
            this.lblYJSE.Width = 200;
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer6.BackgroundStyle.BorderBottomWidth = 1;
            this.itemContainer6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground2;
            this.itemContainer6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer6.BackgroundStyle.Class = "";
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.MultiLine = true;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem11,
            this.lblYJJE});
            // 
            // labelItem11
            // 
            this.labelItem11.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem11.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem11.Name = "labelItem11";
            this.labelItem11.PaddingBottom = 2;
            this.labelItem11.PaddingLeft = 5;
            this.labelItem11.PaddingTop = 2;
            this.labelItem11.Text = "已缴税额（元）：";
            this.labelItem11.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelItem11.Width = 150;
            // 
            // lblYJJE
            // 
            this.lblYJJE.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.lblYJJE.Name = "lblYJJE";
            this.lblYJJE.PaddingBottom = 2;
            this.lblYJJE.PaddingLeft = 5;
            this.lblYJJE.PaddingTop = 2;
            this.lblYJJE.Text = "123,456,789,123.22";
            this.lblYJJE.Width = 200;
            // 
            // itemContainer7
            // 
            this.itemContainer7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer7.BackgroundStyle.BorderBottomWidth = 1;
            this.itemContainer7.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground2;
            this.itemContainer7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer7.BackgroundStyle.Class = "";
            this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.MultiLine = true;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem13,
            this.lblWJJE});
            // 
            // labelItem13
            // 
            this.labelItem13.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem13.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem13.Name = "labelItem13";
            this.labelItem13.PaddingBottom = 2;
            this.labelItem13.PaddingLeft = 5;
            this.labelItem13.PaddingTop = 2;
            this.labelItem13.Text = "未缴税额（元）：";
            this.labelItem13.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelItem13.Width = 150;
            // 
            // lblWJJE
            // 
            this.lblWJJE.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.lblWJJE.Name = "lblWJJE";
            this.lblWJJE.PaddingBottom = 2;
            this.lblWJJE.PaddingLeft = 5;
            this.lblWJJE.PaddingTop = 2;
            this.lblWJJE.Text = "123,456,789,123.22";
            this.lblWJJE.Width = 200;
            // 
            // itemContainer8
            // 
            this.itemContainer8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer8.BackgroundStyle.BorderBottomWidth = 1;
            this.itemContainer8.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground;
            this.itemContainer8.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground2;
            this.itemContainer8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer8.BackgroundStyle.Class = "";
            this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.MultiLine = true;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem15,
            this.txtBCJSJE,
            this.chkBoxFCJS});
            // 
            // labelItem15
            // 
            this.labelItem15.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem15.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelItem15.ForeColor = System.Drawing.Color.Red;
            this.labelItem15.Name = "labelItem15";
            this.labelItem15.PaddingBottom = 2;
            this.labelItem15.PaddingLeft = 5;
            this.labelItem15.PaddingTop = 2;
            this.labelItem15.Text = "本次缴税金额（元）：";
            this.labelItem15.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelItem15.Width = 150;
            // 
            // txtBCJSJE
            // 
            this.txtBCJSJE.Enabled = false;
            this.txtBCJSJE.MaxLength = 17;
            this.txtBCJSJE.Name = "txtBCJSJE";
            this.txtBCJSJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBCJSJE.TextBoxWidth = 200;
            this.txtBCJSJE.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtBCJSJE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBCJSJE_KeyDown);
            this.txtBCJSJE.LostFocus += new System.EventHandler(this.txtBCJSJE_LostFocus);
            this.txtBCJSJE.GotFocus += new System.EventHandler(this.txtBCJSJE_GotFocus);
            // 
            // chkBoxFCJS
            // 
            this.chkBoxFCJS.Name = "chkBoxFCJS";
            this.chkBoxFCJS.Text = "是否分次缴税";
            this.chkBoxFCJS.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkBoxFCJS_CheckedChanged);
            // 
            // UCTaxPaymentElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.itemPanel1);
            this.Name = "UCTaxPaymentElement";
            this.Size = new System.Drawing.Size(659, 116);
            this.Load += new System.EventHandler(this.UCTaxPaymentElement_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.LabelItem lblSBZL;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.LabelItem labelItem9;
        private DevComponents.DotNetBar.LabelItem lblYJSE;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.LabelItem labelItem11;
        private DevComponents.DotNetBar.LabelItem lblYJJE;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.LabelItem labelItem13;
        private DevComponents.DotNetBar.LabelItem lblWJJE;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.LabelItem labelItem15;
        private DevComponents.DotNetBar.TextBoxItem txtBCJSJE;
        public DevComponents.DotNetBar.CheckBoxItem chkBoxFCJS;
    }
}
