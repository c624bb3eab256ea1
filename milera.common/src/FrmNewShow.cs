/*
 * Shows one message's title, send time and content. On Load it marks the message read and saves it
 * through BLLNEWMSG.Update. The caller must set the public newmsg field before the form loads; if
 * it is null, the form opens empty and nothing is saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElvaBex.BLL;
using ElvaBex.Model;

namespace milera.common
{
    /// <summary>
    /// 消息详情：标题、发送时间与内容；显示即记为已阅读。
    /// </summary>
    public class FrmNewShow : BaseForm
    {
        public NEWMSG newmsg = null;
        private readonly string _uid;
        private readonly Label lblTitle = new Label();
        private readonly TextBox txtContent = new TextBox();

        public FrmNewShow(string uid)
        {
            _uid = uid;
            this.Text = "消息";
            this.ClientSize = new Size(520, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            lblTitle.SetBounds(15, 10, 490, 40);
            txtContent.Multiline = true;
            txtContent.ReadOnly = true;
            txtContent.ScrollBars = ScrollBars.Vertical;
            txtContent.SetBounds(15, 55, 490, 290);
            this.Controls.Add(lblTitle);
            this.Controls.Add(txtContent);
            this.Load += delegate (object s, EventArgs e)
            {
                if (newmsg != null)
                {
                    lblTitle.Text = newmsg.MSGTITLE + "\r\n" + newmsg.FSSJ;
                    txtContent.Text = newmsg.MSGCONTENT;
                    // Shown in full the message is read; the notice's 查看 marks it only 已查看.
                    newmsg.MSGSTATUS = "已阅读";
                    // This update runs each time the form loads, including for a message that is
                    // already marked read.
                    new BLLNEWMSG().Update(newmsg);
                }
            };
        }
    }
}
