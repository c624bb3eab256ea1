namespace ALLETRO.Znsb
{
    partial class Frm_Znsb
    {
        private System.ComponentModel.IContainer components;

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
            this.button1 = new System.Windows.Forms.Button();
            this._Pan_Head.SuspendLayout();
            this.panel_progress.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Pan_Head
            // 
            this._Pan_Head.Controls.Add(this.button1);
            this._Pan_Head.Size = new System.Drawing.Size(1098, 36);
            this._Pan_Head.Controls.SetChildIndex(this.formButtons1, 0);
            this._Pan_Head.Controls.SetChildIndex(this._Lab_Title, 0);
            this._Pan_Head.Controls.SetChildIndex(this.button1, 0);
            // 
            // _pan_Body
            // 
            this._pan_Body.Size = new System.Drawing.Size(1100, 752);
            // 
            // _Lab_Title
            // 
            this._Lab_Title.BackgroundStyle.Class = "";
            this._Lab_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._Lab_Title.Size = new System.Drawing.Size(61, 18);
            // 
            // panel_progress
            // 
            this.panel_progress.Size = new System.Drawing.Size(1100, 752);
            this.panel_progress.Style.BackColor1.Color = System.Drawing.Color.White;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(108, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "刷新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // Frm_Znsb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 788);
            this.Name = "Frm_Znsb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智能申报";
            this.Load += new System.EventHandler(this.Frm_Znsb_Load);
            this._Pan_Head.ResumeLayout(false);
            this._Pan_Head.PerformLayout();
            this.panel_progress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button1;
    }
}
