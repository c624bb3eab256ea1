/*
 * Shows the small-scale taxpayer VAT notice through FrmTSXX with its fixed text and a single OK
 * button.
 */
using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 小规模纳税人增值税申报提示
    /// </summary>
    public class FrmXGMTS : FrmTSXX
    {
        public FrmXGMTS()
            : base("小规模纳税人发生增值税应税销售行为，合计月销售额未超过规定标准的，免征增值税。请按实际情况填写申报表。", MessageBoxButtons.OK)
        {
        }
    }
}
