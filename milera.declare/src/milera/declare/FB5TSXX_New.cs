/*
 * Yes/No prompt asking whether registration was done before filling this table; cutValue starts as
 * N.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 是否填写本表的确认，cutValue为当前的选择
    /// </summary>
    public class FB5TSXX_New : milera.common.FrmTSXX
    {
        /// <summary>
        /// 当前的选择（Y/N）
        /// </summary>
        public string cutValue = "N";

        public FB5TSXX_New()
            : base("本表（第34、45、46、47行除外）需在税务机关办理备案手续后填写。\r\n是否已办理备案手续？", MessageBoxButtons.YesNo)
        {
        }
    }
}
