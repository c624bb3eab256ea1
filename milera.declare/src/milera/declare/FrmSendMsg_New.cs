/*
 * Shows a result message in a read-only rich text box and colours the marked parts red. Setting
 * MSG redraws the text at once, and a null value becomes empty text. The two buttons close the
 * dialog with OK or No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 网上申报结果提示：MSG 中 &lt;color&gt;…&lt;/color&gt; 之间的文字以红色显示。
    /// “账号密码提示”按钮返回 DialogResult.No。
    /// </summary>
    public class FrmSendMsg_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        private string msg = string.Empty;

        /// <summary>
        /// 提示信息
        /// </summary>
        public string MSG
        {
            get { return msg; }
            set
            {
                msg = value ?? string.Empty;
                ShowMsg();
            }
        }

        public FrmSendMsg_New()
        {
            InitializeComponent();
        }

        private void ShowMsg()
        {
            txtMsg.Clear();
            // Splitting on both tags makes plain and marked text alternate. For example,
            // "a<color>b</color>c" gives ["a","b","c"], and only "b" turns red because the colour
            // is set before each part is appended.
            string[] parts = msg.Split(new string[] { "<color>", "</color>" }, StringSplitOptions.None);
            for (int i = 0; i < parts.Length; i++)
            {
                // 奇数段落在 <color> 与 </color> 之间
                txtMsg.SelectionColor = i % 2 == 1 ? Color.Red : Color.Black;
                txtMsg.AppendText(parts[i]);
            }
            // The caret goes back to the start after the text is appended.
            txtMsg.SelectionStart = 0;
        }

        private void InitializeComponent()
        {
            this.txtMsg = new System.Windows.Forms.RichTextBox();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnZHMM = new DevComponents.DotNetBar.ButtonX();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMsg
            // 
            this.txtMsg.BackColor = System.Drawing.Color.White;
            this.txtMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMsg.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Controls.Add(this.btnZHMM);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(500, 36);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // btnZHMM
            // 
            this.btnZHMM.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnZHMM.Name = "btnZHMM";
            this.btnZHMM.Size = new System.Drawing.Size(100, 26);
            this.btnZHMM.Text = "账号密码提示";
            // 
            // FrmSendMsg_New
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.txtMsg);
            this.Controls.Add(this.panelButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendMsg_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SOLMEREN4000电子申报缴税系统-申报结果";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox txtMsg;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnZHMM;
    }
}
