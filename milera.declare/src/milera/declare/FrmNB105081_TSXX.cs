/*
 * Yes/No prompt asking whether accelerated fixed-asset depreciation applies this year, shown
 * through FrmTSXX.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 资产折旧、摊销情况及纳税调整明细表的确认
    /// </summary>
    public class FrmNB105081_TSXX : milera.common.FrmTSXX
    {
        public FrmNB105081_TSXX()
            : base("本年度是否享受固定资产加速折旧（扣除）政策？", MessageBoxButtons.YesNo)
        {
        }
    }
}
