using System;
using System.Drawing;
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 增值税纳税申报表附列资料（五）填写提示
    /// </summary>
    public class FrmZZSFB5TSXX : DevComponents.DotNetBar.Metro.MetroForm
    {
        public FrmZZSFB5TSXX()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMsg
            // 
            this.txtMsg.BackColor = System.Drawing.Color.White;
            this.txtMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsg.Text = "《增值税纳税申报表附列资料（五）》（不动产分期抵扣计算表）由分期抵扣不动产进项税额的纳税人填写，其他纳税人不填写本表。";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(460, 36);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // FrmZZSFB5TSXX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 240);
            this.Controls.Add(this.txtMsg);
            this.Controls.Add(this.panelButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmZZSFB5TSXX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SOLMEREN4000电子申报缴税系统-提示信息";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtMsg;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
