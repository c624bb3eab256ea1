/*
 * Base prompt dialog built in code. A read-only, scrollable text box fills the form above a bottom
 * strip of buttons. Each button carries a DialogResult, so clicking it closes the modal form with
 * that result. The height argument sets the client height, and the width stays 460. Subclasses
 * such as FrmXGMTS pass only their own text and button choice to this constructor.
 */
using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 提示信息：只读的提示文字，下方一排按钮（确定；确定/取消；是/否），按钮返回对应的 DialogResult。
    /// 各提示窗体（FrmXGMTS、Frm_ZZSTS、FrmHongBao...）以自己的文字继承本窗体。
    /// </summary>
    public class FrmTSXX : DevComponents.DotNetBar.Metro.MetroForm
    {
        private System.Windows.Forms.TextBox txtMsg;

        public FrmTSXX(string msg, MessageBoxButtons buttons, int height = 240)
        {
            this.txtMsg = new System.Windows.Forms.TextBox();
            FlowLayoutPanel panelButtons = new FlowLayoutPanel();
            panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.txtMsg.BackColor = System.Drawing.Color.White;
            this.txtMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsg.Text = msg;
            // 自右向左：先加的按钮在最右
            if (buttons == MessageBoxButtons.YesNo)
            {
                AddButton(panelButtons, "btnNo", "否", DialogResult.No);
                AddButton(panelButtons, "btnYes", "是", DialogResult.Yes);
            }
            else
            {
                // Any value other than YesNo reaches this branch, so OKCancel adds Cancel and
                // every other value, such as YesNoCancel, shows only OK.
                if (buttons == MessageBoxButtons.OKCancel)
                    AddButton(panelButtons, "btnCancel", "取消", DialogResult.Cancel);
                AddButton(panelButtons, "btnOK", "确定", DialogResult.OK);
            }
            panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new System.Drawing.Size(460, 36);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, height);
            // The Fill control is added before the Bottom one. Docking lays out from the
            // last-added control, so the button strip takes the bottom first and the text box
            // fills what is left.
            this.Controls.Add(this.txtMsg);
            this.Controls.Add(panelButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // The name follows the runtime type, so each subclass's form carries its own class
            // name.
            this.Name = GetType().Name;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SOLMEREN4000电子申报缴税系统-提示信息";
            panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void AddButton(FlowLayoutPanel panel, string name, string text, DialogResult result)
        {
            panel.Controls.Add(new DevComponents.DotNetBar.ButtonX { DialogResult = result, Name = name, Size = new System.Drawing.Size(80, 26), Text = text });
        }
    }
}
