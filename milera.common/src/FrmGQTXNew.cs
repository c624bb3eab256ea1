/*
 * Shows a fixed-size notice dialog with a read-only, scrollable text box filled through the
 * Message property. Its OK button closes the dialog and also answers Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 服务年费的提醒：显示服务器返回的提醒全文。
    /// </summary>
    public class FrmGQTXNew : BaseForm
    {
        private readonly TextBox txtMessage = new TextBox();
        private readonly Button btnOK = new Button();

        public FrmGQTXNew()
        {
            this.Text = "温馨提示";
            this.ClientSize = new Size(480, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            txtMessage.Multiline = true;
            txtMessage.ReadOnly = true;
            txtMessage.ScrollBars = ScrollBars.Vertical;
            txtMessage.SetBounds(15, 15, 450, 230);
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(200, 258, 80, 28);
            this.Controls.Add(txtMessage);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
        }

        /// <summary>提醒内容</summary>
        public string Message
        {
            get { return txtMessage.Text; }
            // The text box exists from construction, so Message can be set before ShowDialog as
            // well as while the form is open.
            set { txtMessage.Text = value; }
        }
    }
}
