/*
 * A fixed FrmTSXX prompt with one OK button that states which taxpayers fill in the
 * instalment-deduction attachment.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 增值税纳税申报表附列资料（五）填写提示
    /// </summary>
    public class FrmZZSFB5TSXX : milera.common.FrmTSXX
    {
        public FrmZZSFB5TSXX()
            : base("《增值税纳税申报表附列资料（五）》（不动产分期抵扣计算表）由分期抵扣不动产进项税额的纳税人填写，其他纳税人不填写本表。", MessageBoxButtons.OK)
        {
        }
    }
}
