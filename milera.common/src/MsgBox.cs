/*
 * A fixed-size dialog that shows a message with either an OK button alone or OK and Cancel
 * buttons. Callers set MsgContent, Types and titlestr after construction and before showing the
 * dialog, because the Load handler copies them into the title, the label and the button layout. OK
 * and Cancel close the dialog with the matching DialogResult, and Enter and Esc are mapped to
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 自定义提示框：Types 为 "OKOnly" 时只有确定按钮，否则有确定和取消。
    /// </summary>
    public class MsgBox : BaseForm
    {
        public string MsgContent = string.Empty;
        public string Types = "OKCancel";
        public string titlestr = "提示";

        private readonly Label lblContent = new Label();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public MsgBox()
        {
            this.ClientSize = new Size(420, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            lblContent.TextAlign = ContentAlignment.MiddleCenter;
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(lblContent);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            // Layout waits for Load so that fields set after the constructor still take effect.
            this.Load += new EventHandler(MsgBox_Load);
        }

        private void MsgBox_Load(object sender, EventArgs e)
        {
            this.Text = titlestr;
            lblContent.Text = MsgContent;
            int w = this.ClientSize.Width, h = this.ClientSize.Height;
            lblContent.SetBounds(15, 10, w - 30, h - 60);
            bool okOnly = Types == "OKOnly";
            btnCancel.Visible = !okOnly;
            // With w = 420, OK-only centres OK at x = 170; otherwise OK sits at 120 and Cancel at
            // 220, leaving a 20-pixel gap.
            btnOK.SetBounds(okOnly ? (w - 80) / 2 : w / 2 - 90, h - 42, 80, 28);
            btnCancel.SetBounds(w / 2 + 10, h - 42, 80, 28);
        }
    }
}
