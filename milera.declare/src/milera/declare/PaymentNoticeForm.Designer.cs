namespace milera.declare
{
    partial class PaymentNoticeForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentNoticeForm));
            this.btnXZJF = new System.Windows.Forms.Button();
            this.btnWCJF = new System.Windows.Forms.Button();
            this.btnSQFP = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // btnXZJF
            // 
            this.btnXZJF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXZJF.ForeColor = System.Drawing.Color.Red;
            this.btnXZJF.Location = new System.Drawing.Point(563, 522);
            this.btnXZJF.Name = "btnXZJF";
            this.btnXZJF.Size = new System.Drawing.Size(75, 23);
            this.btnXZJF.TabIndex = 4;
            this.btnXZJF.Text = "立即缴费";
            this.btnXZJF.UseVisualStyleBackColor = true;
            this.btnXZJF.Click += new System.EventHandler(this.btnXZJF_Click);
            // 
            // btnWCJF
            // 
            this.btnWCJF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWCJF.Location = new System.Drawing.Point(659, 522);
            this.btnWCJF.Name = "btnWCJF";
            this.btnWCJF.Size = new System.Drawing.Size(75, 23);
            this.btnWCJF.TabIndex = 5;
            this.btnWCJF.Text = "完成缴费";
            this.btnWCJF.UseVisualStyleBackColor = true;
            this.btnWCJF.Click += new System.EventHandler(this.btnWCJF_Click);
            // 
            // btnSQFP
            // 
            this.btnSQFP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSQFP.ForeColor = System.Drawing.Color.Blue;
            this.btnSQFP.Location = new System.Drawing.Point(415, 522);
            this.btnSQFP.Name = "btnSQFP";
            this.btnSQFP.Size = new System.Drawing.Size(75, 23);
            this.btnSQFP.TabIndex = 6;
            this.btnSQFP.Text = "索取发票";
            this.btnSQFP.UseVisualStyleBackColor = true;
            this.btnSQFP.Click += new System.EventHandler(this.btnSQFP_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox1.Location = new System.Drawing.Point(12, 11);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(735, 500);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // PaymentNoticeForm
            // 
            this.AcceptButton = this.btnXZJF;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 557);
            this.Controls.Add(this.btnWCJF);
            this.Controls.Add(this.btnXZJF);
            this.Controls.Add(this.btnSQFP);
            this.Controls.Add(this.richTextBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentNoticeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOLMEREN4000电子申报缴税系统-提示信息";
            this.Load += new System.EventHandler(this.PaymentNoticeForm_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnXZJF;
        private System.Windows.Forms.Button btnWCJF;
        private System.Windows.Forms.Button btnSQFP;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
