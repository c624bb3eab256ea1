/*
 * An OK/Cancel prompt like Frm_ZZSTS, but its text requires the declaration before the deduction
 * is filled in.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 增值税加计抵减声明提示（已过声明期）
    /// </summary>
    public class Frm_ZZSTS1 : milera.common.FrmTSXX
    {
        public Frm_ZZSTS1()
            : base("您尚未提交适用加计抵减政策的声明，提交声明后方可填写加计抵减额。", MessageBoxButtons.OKCancel)
        {
        }
    }
}
