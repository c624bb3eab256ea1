/*
 * Shows the small low-profit enterprise income tax notice through FrmTSXX with its fixed text and
 * a single OK button.
 */
using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 小型微利企业所得税优惠提示（2019年起）
    /// </summary>
    public class FrmXWTS2019 : FrmTSXX
    {
        public FrmXWTS2019()
            : base("自2019年1月1日起，符合条件的小型微利企业可享受企业所得税优惠政策，请按实际情况填写“是否属于小型微利企业”等项目。", MessageBoxButtons.OK)
        {
        }
    }
}
