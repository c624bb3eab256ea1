using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 网上申报
    /// </summary>
    public class FrmReportSendNew : milera.common.FrmTSXX
    {
        /// <summary>
        /// 有可申报的报表
        /// </summary>
        public bool IsSend = true;
        /// <summary>
        /// 更正申报标志
        /// </summary>
        public string GZSB = string.Empty;
        /// <summary>
        /// 选中的申报信息ID
        /// </summary>
        public string checkid = string.Empty;
        /// <summary>
        /// 申报成功的申报信息ID
        /// </summary>
        public string resbxxid = string.Empty;

        public FrmReportSendNew()
            : base("请选择需要申报的报表。", MessageBoxButtons.OK)
        {
            this.Text = "SOLMEREN4000电子申报缴税系统-网上申报";
        }
    }
}
