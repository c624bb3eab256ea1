/*
 * Reuses the OK/Cancel prompt form and relabels its two buttons with caller-given texts.
 */
using System.Windows.Forms;
using milera.common;

namespace belbelix._10435
{
    /// <summary>
    /// 小微状态校验提示（2019）：显示税务机关返回的提示，由纳税人选择终止申报（Cancel）或继续申报（OK）。
    /// </summary>
    public class SDSMSG2019 : FrmTSXX
    {
        public SDSMSG2019(string msg, string stopText, string goOnText)
            : base(msg, MessageBoxButtons.OKCancel)
        {
            // The base form must contain controls named btnCancel and btnOK; otherwise indexing
            // [0] throws.
            Controls.Find("btnCancel", true)[0].Text = stopText;
            Controls.Find("btnOK", true)[0].Text = goOnText;
        }
    }
}
