namespace milera.common
{
    partial class RenvaNexNetWorkSet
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
            this.renvaNexNetWorkSetUC1 = new RenvaNexNetWorkSetUC();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // renvaNexNetWorkSetUC1
            // 
            this.renvaNexNetWorkSetUC1.BackColor = System.Drawing.Color.White;
            this.renvaNexNetWorkSetUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renvaNexNetWorkSetUC1.ForeColor = System.Drawing.Color.Black;
            this.renvaNexNetWorkSetUC1.Location = new System.Drawing.Point(0, 1);
            this.renvaNexNetWorkSetUC1.Name = "renvaNexNetWorkSetUC1";
            this.renvaNexNetWorkSetUC1.Size = new System.Drawing.Size(530, 328);
            this.renvaNexNetWorkSetUC1.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(298, 269);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Visible = false;
            // 
            // RenvaNexNetWorkSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(531, 330);
            this.Controls.Add(this.renvaNexNetWorkSetUC1);
            this.Controls.Add(this.buttonX1);
            this.DoubleBuffered = true;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenvaNexNetWorkSet";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "代理设置";
            this.Load += new System.EventHandler(this.NetWorkSet_Load);
            this.ResumeLayout(false);
        }

        private RenvaNexNetWorkSetUC renvaNexNetWorkSetUC1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
