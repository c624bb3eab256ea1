/*
 * A FrmTSXX prompt that shows a fixed success message with a single OK button.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 申报成功后的二维码提示
    /// </summary>
    public class FrmSend_ewm : milera.common.FrmTSXX
    {
        public FrmSend_ewm()
            : base("申报成功！", MessageBoxButtons.OK)
        {
        }
    }
}
