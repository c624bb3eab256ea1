/*
 * A fixed FrmTSXX prompt with one OK button that explains how to check and reset the declaration
 * password.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 申报账号、密码提示（申报受理失败后，从申报结果提示的“账号密码提示”打开）
    /// </summary>
    public class FrmZHMMTS : milera.common.FrmTSXX
    {
        public FrmZHMMTS()
            : base("申报受理失败时，请先核对纳税人识别号与申报密码。\r\n\r\n申报密码遗忘或已被重置的，请到主管税务机关重置申报密码，再在【纳税人信息】中修改申报密码后重新申报。", MessageBoxButtons.OK, 200)
        {
        }
    }
}
