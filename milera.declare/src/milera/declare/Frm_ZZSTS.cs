/*
 * A fixed FrmTSXX prompt with OK and Cancel buttons, saying the extra-deduction declaration has
 * not been submitted.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 增值税加计抵减声明提示
    /// </summary>
    public class Frm_ZZSTS : milera.common.FrmTSXX
    {
        public Frm_ZZSTS()
            : base("您尚未提交适用加计抵减政策的声明，符合条件的纳税人请提交声明后再填写加计抵减额。", MessageBoxButtons.OKCancel)
        {
        }
    }
}
