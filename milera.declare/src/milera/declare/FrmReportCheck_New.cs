/*
 * Review dialog for one saved declaration. Load shows its name, tax period and amount to pay or
 * refund, and the two buttons write the review state back through SBXXBLL.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;

namespace milera.declare
{
    /// <summary>
    /// 报表审核：审核通过的报表为已审核（1），不通过的为审核不通过（16）
    /// </summary>
    public class FrmReportCheck_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 申报信息ID
        /// </summary>
        public string SBXXID = string.Empty;
        private readonly SBXXBLL sbxxBLL = new SBXXBLL();

        public FrmReportCheck_New()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.FrmReportCheck_New_Load);
        }

        private void FrmReportCheck_New_Load(object sender, EventArgs e)
        {
            // SBXXID is parsed here on Load, so it has to be set to an integer string before the
            // dialog is shown.
            SBXX sbxx = sbxxBLL.GetModel(int.Parse(SBXXID));
            txtMsg.Text = string.Format("{0}\r\n税款所属期：{1}至{2}\r\n应补（退）税额：{3}", sbxx.SBZLMC, sbxx.SSQQ, sbxx.SSQZ, sbxx.SBSE);
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            sbxxBLL.UpdateBBZTState("1", SBXXID, null);
            MsgHelper.ShowInfo("审核成功！");
            this.DialogResult = DialogResult.OK;
        }

        private void btnFail_Click(object sender, EventArgs e)
        {
            // Both buttons close with DialogResult.OK, so a caller that needs the outcome has to
            // read the record's state again rather than rely on the result.
            sbxxBLL.UpdateBBZTState(((int)BBZT.CheckFailure).ToString(), SBXXID, null);
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFail = new DevComponents.DotNetBar.ButtonX();
            this.btnPass = new DevComponents.DotNetBar.ButtonX();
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
            this.txtMsg.Text = "";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnFail);
            this.panelButtons.Controls.Add(this.btnPass);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(460, 36);
            // 
            // btnFail
            // 
            this.btnFail.Click += new System.EventHandler(this.btnFail_Click);
            this.btnFail.Name = "btnFail";
            this.btnFail.Size = new System.Drawing.Size(80, 26);
            this.btnFail.Text = "不通过";
            // 
            // btnPass
            // 
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(80, 26);
            this.btnPass.Text = "审核通过";
            // 
            // FrmReportCheck_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 240);
            this.Controls.Add(this.txtMsg);
            this.Controls.Add(this.panelButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReportCheck_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SOLMEREN4000电子申报缴税系统-报表审核";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtMsg;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnFail;
        private DevComponents.DotNetBar.ButtonX btnPass;
    }
}
