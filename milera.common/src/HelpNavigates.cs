using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 在线帮助
    /// </summary>
    public static class HelpNavigates
    {
        /// <summary>
        /// 在 owner 之上打开在线帮助窗口
        /// </summary>
        public static void OpenHelpByNodeNumberNew(Form owner)
        {
            using (FrmHelp_New frm = new FrmHelp_New())
            {
                frm.ShowDialog(owner);
            }
        }
    }
}
