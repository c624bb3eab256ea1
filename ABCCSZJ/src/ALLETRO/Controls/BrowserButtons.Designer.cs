namespace ALLETRO.Controls
{
    partial class BrowserButtons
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Btn_Left = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Right = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Ref = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // Btn_Left
            // 
            this.Btn_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Left.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Left.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Left.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Left.EnableMarkup = false;
            this.Btn_Left.FadeEffect = false;
            this.Btn_Left.FocusCuesEnabled = false;
            this.Btn_Left.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Left.HoverImage = global::ALLETRO.Properties.Resources.左箭头11;
            this.Btn_Left.Image = global::ALLETRO.Properties.Resources.左箭头;
            this.Btn_Left.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Left.Location = new System.Drawing.Point(6, 3);
            this.Btn_Left.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Left.Name = "Btn_Left";
            this.Btn_Left.Size = new System.Drawing.Size(24, 24);
            this.Btn_Left.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.Btn_Left.TabIndex = 16;
            this.Btn_Left.Tooltip = "后退";
            this.Btn_Left.Click += new System.EventHandler(this.Btn_Left_Click);
            this.Btn_Left.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
            this.Btn_Left.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            // 
            // Btn_Right
            // 
            this.Btn_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Right.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Right.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Right.EnableMarkup = false;
            this.Btn_Right.FadeEffect = false;
            this.Btn_Right.FocusCuesEnabled = false;
            this.Btn_Right.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Right.HoverImage = global::ALLETRO.Properties.Resources.右箭头11;
            this.Btn_Right.Image = global::ALLETRO.Properties.Resources.右箭头;
            this.Btn_Right.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Right.Location = new System.Drawing.Point(40, 3);
            this.Btn_Right.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Right.Name = "Btn_Right";
            this.Btn_Right.Size = new System.Drawing.Size(24, 24);
            this.Btn_Right.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.Btn_Right.TabIndex = 17;
            this.Btn_Right.Tooltip = "前进";
            this.Btn_Right.Click += new System.EventHandler(this.Btn_Right_Click);
            this.Btn_Right.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
            this.Btn_Right.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            // 
            // Btn_Ref
            // 
            this.Btn_Ref.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ref.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Ref.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ref.EnableMarkup = false;
            this.Btn_Ref.FadeEffect = false;
            this.Btn_Ref.FocusCuesEnabled = false;
            this.Btn_Ref.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.Btn_Ref.HoverImage = global::ALLETRO.Properties.Resources.刷新11;
            this.Btn_Ref.Image = global::ALLETRO.Properties.Resources.刷新;
            this.Btn_Ref.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Ref.Location = new System.Drawing.Point(74, 3);
            this.Btn_Ref.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Ref.Name = "Btn_Ref";
            this.Btn_Ref.Size = new System.Drawing.Size(24, 24);
            this.Btn_Ref.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.Btn_Ref.TabIndex = 18;
            this.Btn_Ref.Tooltip = "刷新";
            this.Btn_Ref.Click += new System.EventHandler(this.Btn_Ref_Click);
            this.Btn_Ref.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
            this.Btn_Ref.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            // 
            // BrowserButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Controls.Add(this.Btn_Left);
            this.Controls.Add(this.Btn_Right);
            this.Controls.Add(this.Btn_Ref);
            this.Name = "BrowserButtons";
            this.Size = new System.Drawing.Size(101, 29);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX Btn_Left;
        private DevComponents.DotNetBar.ButtonX Btn_Right;
        private DevComponents.DotNetBar.ButtonX Btn_Ref;
    }
}
