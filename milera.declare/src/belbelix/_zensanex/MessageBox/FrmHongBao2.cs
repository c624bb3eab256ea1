/*
 * Yes/No prompt asking whether R&D spending happened this period; the text and buttons go to the
 * FrmTSXX base.
 */
using System.Windows.Forms;

namespace belbelix._zensanex.MessageBox
{
    /// <summary>
    /// 是否发生研发支出
    /// </summary>
    public class FrmHongBao2 : milera.common.FrmTSXX
    {
        public FrmHongBao2()
            : base("本期是否发生研发支出？", MessageBoxButtons.YesNo)
        {
        }
    }
}
