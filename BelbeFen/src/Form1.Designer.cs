namespace BelbeFen
{
    partial class Form1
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
            this.belbeFenControl1 = new BelbeFenControl();
            this.SuspendLayout();
            // 
            // belbeFenControl1
            // 
            this.belbeFenControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belbeFenControl1.Location = new System.Drawing.Point(0, 1);
            this.belbeFenControl1.Name = "belbeFenControl1";
            this.belbeFenControl1.Size = new System.Drawing.Size(1102, 539);
            this.belbeFenControl1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 541);
            this.Controls.Add(this.belbeFenControl1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }

        private BelbeFenControl belbeFenControl1;
    }
}
