/*
 * A FrmTSXX prompt with one OK button that shows whatever message the caller passes in.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 增值税加计抵减提示信息
    /// </summary>
    public class Frm_ZZSTS2 : milera.common.FrmTSXX
    {
        public Frm_ZZSTS2(string msg)
            : base(msg, MessageBoxButtons.OK)
        {
        }
    }
}
