namespace ALLETRO
{
    partial class Frm_Notice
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
            this._Pan_Head.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Pan_Head
            // 
            this._Pan_Head.Size = new System.Drawing.Size(346, 36);
            // 
            // _pan_Body
            // 
            this._pan_Body.Size = new System.Drawing.Size(348, 201);
            // 
            // _Lab_Title
            // 
            this._Lab_Title.BackgroundStyle.Class = "";
            this._Lab_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._Lab_Title.Size = new System.Drawing.Size(28, 17);
            this._Lab_Title.Text = "SOLMEREN";
            // 
            // panel_progress
            // 
            this.panel_progress.Size = new System.Drawing.Size(348, 201);
            // 
            // formButtons1
            // 
            this.formButtons1.Location = new System.Drawing.Point(264, 3);
            this.formButtons1.Size = new System.Drawing.Size(80, 31);
            // 
            // Frm_Notice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 237);
            this.Name = "Frm_Notice";
            this.Text = "ABC财税专家消息提醒";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Notice_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Notice_Load);
            this._Pan_Head.ResumeLayout(false);
            this._Pan_Head.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
