/*
 * OK/Cancel prompt saying R&D costs may get an extra pre-tax deduction; the FrmTSXX base shows it.
 */
using System.Windows.Forms;

namespace belbelix._zensanex.MessageBox
{
    /// <summary>
    /// 研发费用加计扣除政策提示
    /// </summary>
    public class FrmHongBao : milera.common.FrmTSXX
    {
        public FrmHongBao()
            : base("企业开展研发活动中实际发生的研发费用，可按规定在税前加计扣除。\r\n请确认本期研发支出情况。", MessageBoxButtons.OKCancel)
        {
        }
    }
}
