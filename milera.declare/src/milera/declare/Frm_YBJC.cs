/*
 * A FrmTSXX prompt with one OK button that says where to get integrated-report data; it keeps the
 * type passed in as Type for callers.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 电子业务报告
    /// </summary>
    public class Frm_YBJC : milera.common.FrmTSXX
    {
        /// <summary>
        /// 报告类别
        /// </summary>
        public readonly int Type;

        public Frm_YBJC(int type)
            : base("一表集成数据请在报表编辑窗口中获取。", MessageBoxButtons.OK)
        {
            this.Text = "SOLMEREN4000电子申报缴税系统-一表集成";
            Type = type;
        }
    }
}
