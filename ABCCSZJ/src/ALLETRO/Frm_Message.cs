// Own code of 020 missing from the first commit, written from their callers (Msg, Frm_Load, App, the service
// windows): the shell's message box, the notice that the updater failed, and the windows the service windows open
// for a page of their own (the 一表集成 report) or keep (电子税局).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALLETRO.Controls;

namespace ALLETRO
{
    /// <summary>
    /// 消息框：确定（可选取消），图标表示类型
    /// </summary>
    public class Frm_Message : Form
    {
        public Frm_Message(string text, bool cancel, MessageBoxIcon icon)
        {
            Text = icon == MessageBoxIcon.Error ? "错误" : icon == MessageBoxIcon.Warning ? "警告" : "提示";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 150);
            PictureBox pic = new PictureBox { Location = new Point(16, 24), Size = new Size(32, 32) };
            pic.Image = (icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Warning ? SystemIcons.Warning : SystemIcons.Information).ToBitmap();
            Label label = new Label { Text = text, Location = new Point(60, 16), Size = new Size(284, 80) };
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(cancel ? 176 : 264, 110) };
            Controls.AddRange(new Control[] { pic, label, ok });
            AcceptButton = ok;
            if (cancel)
            {
                Button no = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(264, 110) };
                Controls.Add(no);
                CancelButton = no;
            }
        }
    }

    /// <summary>
    /// 连续3次升级失败时的提示
    /// </summary>
    public class Frm_UpdateError : Frm_Message
    {
        public Frm_UpdateError() : base("连续3次升级失败，请到官网下载最新的安装程序重新安装。", false, MessageBoxIcon.Error)
        {
        }
    }

    /// <summary>
    /// 报表页面（如一表集成）
    /// </summary>
    public class Frm_Znsb_YBJC : Frm_CefBrowser
    {
        public Frm_Znsb_YBJC(string url, IBrowser parent, string title) : base(url, new Dictionary<string, string> { { "title", title } }, parent)
        {
            setTitle(title);
        }
    }

    /// <summary>
    /// 电子税局
    /// </summary>
    public class Frm_Ays_Dzsj : Frm_CefBrowser
    {
    }
}
