/*
 * A prompt on FrmTSXX with one OK button about needing a network connection for the risk scan;
 * SBMM and sbxxid are only carried for callers and nothing here reads them.
 */
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 财务报表风险扫描
    /// </summary>
    public class FrmReportSendNew_FXPG : milera.common.FrmTSXX
    {
        /// <summary>
        /// 申报密码
        /// </summary>
        public string SBMM = string.Empty;
        /// <summary>
        /// 申报信息ID
        /// </summary>
        public string sbxxid = string.Empty;

        public FrmReportSendNew_FXPG()
            : base("风险扫描需要联网获取扫描结果。", MessageBoxButtons.OK)
        {
            this.Text = "SOLMEREN4000电子申报缴税系统-风险提示";
        }
    }
}
